/*
 * Joins an expense application to an invoice by id, with navigation properties to both; unlike the
 * invoice-relation record, it stores no amount.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ExpendInvoiceRelation
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int InvoiceId { get; set; }
        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual Invoice Invoice { get; set; }
    }
}
