/*
 * Ties one InvoiceCandidate, by id and by reference, to a substitute invoice candidate id and a
 * substitute entry candidate id, with the invoice, job candidate and an int SubstituteType.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class InvoiceCandidateSubstitute
    {
        public int ID { get; set; }
        public int InvoiceId { get; set; }
        public int JobCandidateId { get; set; }
        public int InvoiceCandidateId { get; set; }
        public int SubstituteInvoiceCandidateId { get; set; }
        public int SubstituteEntryCandidateId { get; set; }
        public int SubstituteType { get; set; }

        public virtual InvoiceCandidate InvoiceCandidate { get; set; }
    }
}
