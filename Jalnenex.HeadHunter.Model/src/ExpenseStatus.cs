namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Expense approval status. Code 4 is skipped, and DaiFuHe is 5.
    /// </summary>
    public enum ExpenseStatus
    {
        /// <summary>
        ///<para>0    未审批</para> 
        /// </summary>
        WeiShenHe = 0,
       
        /// <summary>
        ///<para>1    已通过/已审批</para>
        /// </summary>
        YiTongGuo = 1,

        /// <summary>
        ///<para>2    已驳回</para>
        /// </summary>
        YiBoHui = 2,

        /// <summary>
        ///<para>3    已支出</para>
        /// </summary>
        YiZhiChu = 3,

        /// <summary>
        /// <para>5    待复核</para>
        /// </summary>
        DaiFuHe = 5

    }
}
