namespace Jalnenex.HeadHunter.Model.Common
{
    /// <summary>
    /// 财务分摊审批状态（FinanceShare.Status）
    /// </summary>
    public enum FinanceShareStatus
    {
        /// <summary>
        /// 未审批
        /// </summary>
        NoAudit = 0
    }
}
