using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// One receipt record linked to an invoice. Several rows can share an InvoiceId, and
    /// V_IncomeRelationInvoice holds their summed amount.
    /// </summary>
    public class V_InvoiceRelationIncome
    {
        /// <summary>
        /// 发票id
        /// </summary>
        public int InvoiceId { get; set; }

        /// <summary>
        /// 到款记录报销金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 到款记录填写的到款时间
        /// </summary>
        public DateTime RecordTime { get; set; }
    }
}
