/*
 * Holds per-contract numeric terms: two party month counts and a payment term, linked to its
 * ClientContract.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ContractParenthetical
    {
        public int Id { get; set; }
        public int ContractId { get; set; }
        public int PartyBNoRecMonth { get; set; }
        public int PartyANoRecMonth { get; set; }
        public int PaymentTerm { get; set; }

        public virtual ClientContract ClientContract { get; set; }
    }
}
