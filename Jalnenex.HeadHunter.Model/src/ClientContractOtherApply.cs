/*
 * Holds an application about a client's contract with its template type, the applicant's remark
 * and file, and the audit status, remark, auditor and time. Staff and AuditStaff are two separate
 * Staff navigation properties on the same record, and Company gives the linked company.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractOtherApply
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public int ContractTemplateType { get; set; }
        public int CreateStaffId { get; set; }
        public int AuditStatus { get; set; }
        /// <summary>
        /// AuditTime is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
        /// empty.
        /// </summary>
        public System.DateTime AuditTime { get; set; }
        public int AuditStaffId { get; set; }
        public string ApplyRemark { get; set; }
        public string AuditRemark { get; set; }
        public string FileUrl { get; set; }
        public string FileName { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int ClientContractId { get; set; }
        public string ClientName { get; set; }
        public int CompanyId { get; set; }
    
        public virtual Staff Staff { get; set; }
        public virtual Company Company { get; set; }
        public virtual Staff AuditStaff { get; set; }
    }
}
