namespace Jalnenex.HeadHunter.Model.Domain.EI
{
    /// <summary>
    /// 支出类型（Expense.ExpenseType），接续 ExpenseType 的编号
    /// </summary>
    public enum ExpenseTypeEnum
    {
        /// <summary>
        /// 出金采购服务有费
        /// </summary>
        ChuJinCaiGouFuWuYouFei = 17
    }
}
