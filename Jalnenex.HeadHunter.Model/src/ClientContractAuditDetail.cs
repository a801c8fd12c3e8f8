/*
 * Holds one level of a contract audit, tied to its parent audit by ContractAuditId, with the
 * reviewer and role, status, remark and an optional attached file. AuditStaffId, AuditTime and
 * SysReason are nullable and may be empty.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractAuditDetail
    {
        public int Id { get; set; }
        public int AuditLevel { get; set; }
        public Nullable<int> AuditStaffId { get; set; }
        public bool IsAudit { get; set; }
        public int AuditStatus { get; set; }
        public string Remark { get; set; }
        public int ContractAuditId { get; set; }
        public Nullable<System.DateTime> AuditTime { get; set; }
        public int AuditStaffRoleId { get; set; }
        public Nullable<int> SysReason { get; set; }
        public string FileUrl { get; set; }
        public string FileName { get; set; }
    }
}
