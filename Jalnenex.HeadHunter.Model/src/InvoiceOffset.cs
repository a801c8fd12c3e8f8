/*
 * Records one int OffsetType against an invoice by InvoiceId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class InvoiceOffset
    {
        public int Id { get; set; }
        public int InvoiceId { get; set; }
        public int OffsetType { get; set; }
    }
}
