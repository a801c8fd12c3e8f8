namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Total amount received per invoice across its linked receipt records. The total is null when
    /// no amount is linked.
    /// </summary>
    public class V_IncomeRelationInvoice
    {
        /// <summary>
        /// 发票编号
        /// </summary>
        public int InvoiceId { get; set; }

        /// <summary>
        /// 关联记录到款金额总和
        /// </summary>
        public decimal? RelationAmt { get; set; }
    }
}
