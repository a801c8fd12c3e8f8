/*
 * Records a request to rename a client, from ClientName to ClientNewName. It holds the requesting
 * staff member, the company, an attached file, and audit outcome fields. Two separate Staff
 * navigations distinguish the requester, Staff, from the auditor, AuditStaff.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientNameModifyApply
    {
        public int Id { get; set; }
        public string ClientName { get; set; }
        public string ClientNewName { get; set; }
        public int ClientId { get; set; }
        public int CreateStaffId { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// AuditStatus is an integer code whose values are not defined in this class.
        /// </summary>
        public int AuditStatus { get; set; }
        /// <summary>
        /// AuditTime is not nullable, so a request that has not been audited yet reads
        /// DateTime.MinValue, and AuditStaffId reads 0.
        /// </summary>
        public System.DateTime AuditTime { get; set; }
        public int AuditStaffId { get; set; }
        public string ApplyRemark { get; set; }
        public string AuditRemark { get; set; }
        public string FileUrl { get; set; }
        public string FileName { get; set; }
        public System.DateTime CreateTime { get; set; }
    
        public virtual Staff Staff { get; set; }
        public virtual Company Company { get; set; }
        public virtual Staff AuditStaff { get; set; }
    }
}
