namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核费用收入关联凭证表子表
    /// </summary>
    public class RecheckManagementExpenseIncome
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { set; get; }
        /// <summary>
        /// 收入确认ID
        /// </summary>
        public int IncomeId { set; get; }
        /// <summary>
        /// 费用确认ID
        /// </summary>
        public int ManagementExpenseId { set; get; }
        /// <summary>
        /// 抵消金额
        /// </summary>
        public decimal Amount { set; get; }

        /// <summary>
        /// Navigation to the parent expense; virtual so Entity Framework can lazy-load it through a
        /// proxy.
        /// </summary>
        public virtual RecheckManagementExpense RecheckManagementExpense { set; get; }
       
    }
}
