/*
 * Logs a file status entry for a contract with the staff member's id and name, the FileStatus
 * code, remarks and time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractFileLog
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int FileStatus { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int ContractId { get; set; }
        public string Remarks { get; set; }
        public string StaffName { get; set; }
    }
}
