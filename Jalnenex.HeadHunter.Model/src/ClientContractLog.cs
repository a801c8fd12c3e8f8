/*
 * Records a status entry for a contract with the staff member's id and name, the Status code, a
 * reason and the time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class ClientContractLog
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int Status { get; set; }
        public string Reason { get; set; }
    }
}
