/*
 * Holds the header of one contract audit: the contract and template type, the AuditTotalLevel
 * count, flags for special, appendix and violation-pass cases, the overall status and remark, the
 * creator and time, and an FDDCompareId string. AuditTime is nullable and may be empty.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractAudit
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public int ContractTemplateType { get; set; }
        public int AuditTotalLevel { get; set; }
        public int ContractType { get; set; }
        public bool IsSpeciallyAudit { get; set; }
        public int CreateStaffId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public bool IsAppendixAudit { get; set; }
        public string Remark { get; set; }
        public int AuditStatus { get; set; }
        public bool ViolationPass { get; set; }
        public Nullable<System.DateTime> AuditTime { get; set; }
        public string FDDCompareId { get; set; }
    }
}
