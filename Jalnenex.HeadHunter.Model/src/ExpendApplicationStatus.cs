namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Expense application status. Recall uses -1, so storage must be signed. None, value 0, is a
    /// draft and is also the default value.
    /// </summary>
    public enum ExpendApplicationStatus
    {
        /// <summary>
        ///  撤回
        /// </summary>
        Recall = -1,

        /// <summary>
        /// 草稿
        /// </summary>
        None = 0, 

        /// <summary>
        /// 审核中
        /// </summary>
        Auditing = 1, 

        /// <summary>
        /// 审核通过
        /// </summary>
        Pass = 2, 

        /// <summary>
        ///  审核驳回
        /// </summary>
        Reject = 3,  

        /// <summary>
        /// 已支付
        /// </summary>
        Payed = 4  
    }
}
