/*
 * One amount received against a Receivable, with its date, a ReceiveType and a separate Type,
 * linked by ReceivableId.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public class ReceivableDetail
    {
        public int Id { get; set; }
        public int ReceivableId { get; set; }
        public int ReceiveType { get; set; }
        public int Type { get; set; }
        public System.DateTime ReceiveDate { get; set; }
        public decimal ReceiveAmt { get; set; }
    
        public virtual Receivable Receivable { get; set; }
    }
}
