/*
 * Holds the invoicing details for one contract. For party A these are the name, taxpayer number,
 * address, phone, bank and account number. For party B they are the name, bank and account number.
 * ClientContract gives the linked contract object.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class ClientContractBilling
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public string PartyAName { get; set; }
        public string PartyATaxpayerNo { get; set; }
        public string PartyAAddress { get; set; }
        public string PartyATelNo { get; set; }
        public string PartyABank { get; set; }
        public string PartyABankNo { get; set; }
        public string PartyBBank { get; set; }
        public string PartyBBankNo { get; set; }
        public string PartyBName { get; set; }
    
        public virtual ClientContract ClientContract { get; set; }
    }
}
