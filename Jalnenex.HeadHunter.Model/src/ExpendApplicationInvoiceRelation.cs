/*
 * Links an expense application to one invoice and records the amount of that invoice used, with
 * the creation time and navigation properties to both.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendApplicationInvoiceRelation
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int InvoiceId { get; set; }
        public decimal AmountUsed { get; set; }
        public System.DateTime CreatedTime { get; set; }
    
        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual ExpendApplicationInvoice ExpendApplicationInvoice { get; set; }
    }
}
