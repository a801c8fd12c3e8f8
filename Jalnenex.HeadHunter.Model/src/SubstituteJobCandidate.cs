/*
 * Pairs a JobCandidateId with a substitute's candidate id, resume id, name and job name, and
 * carries decimal amounts tied to an IncomeDetail and an InvoiceCandidate.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class SubstituteJobCandidate
    {
        public int Id { get; set; }
        public int JobCandidateId { get; set; }
        public int SubstituteJobCandidateId { get; set; }
        public int SubstituteResumeId { get; set; }
        public string SubstituteName { get; set; }
        public string SubstituteJobName { get; set; }
        public decimal PaymentCollection { get; set; }
        public int IncomeDetailId { get; set; }
        public decimal OffsetServiceFee { get; set; }
        /// <summary>
        /// IsUse is an int, not a bool, so it may hold more than two states.
        /// </summary>
        public int IsUse { get; set; }
        public int InvoiceCandidateId { get; set; }
        public decimal OffsetInvoiceFee { get; set; }
        public virtual IncomeDetail IncomeDetail { get; set; }
        public virtual InvoiceCandidate InvoiceCandidate { get; set; }
    }
}
