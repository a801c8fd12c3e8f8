/*
 * Records one extension of a client contract: by how many months, the date it extends to and the
 * reason. It also keeps the creating staff member's id, name and time, plus the location and name
 * of an audit file.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractExtend
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public int ClientContractId { get; set; }
        public int ExtendMonth { get; set; }
        public System.DateTime DateToExtend { get; set; }
        public string Reason { get; set; }
        public int CraetedStaffId { get; set; }
        public string CreatedStaffName { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public string AuditFile { get; set; }
        public string AuditFileName { get; set; }
    }
}
