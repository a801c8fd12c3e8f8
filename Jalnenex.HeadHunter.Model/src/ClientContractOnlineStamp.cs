/*
 * Records an online stamp entry for a contract: the staff id, the contract URL and the creation
 * time. ClientContract gives the linked contract.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientContractOnlineStamp
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public int StaffId { get; set; }
        public string ContractUrl { get; set; }
        public System.DateTime CreatedTime { get; set; }
    
        public virtual ClientContract ClientContract { get; set; }
    }
}
