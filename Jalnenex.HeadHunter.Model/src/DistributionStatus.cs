namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 收入分配状态（Income.DistributionStatus），0 为未分配
    /// </summary>
    public enum DistributionStatus
    {
        /// <summary>
        /// 未分配
        /// </summary>
        NotDistribution = 0,
        /// <summary>
        /// 服务费分配
        /// </summary>
        ServiceDistribution = 1,
        /// <summary>
        /// BD分配中
        /// </summary>
        BdDistribution = 2,
        /// <summary>
        /// 师徒分配中
        /// </summary>
        ApprenticeDistribution = 3,
        /// <summary>
        /// 分配完成
        /// </summary>
        DistributionDone = 4,
        /// <summary>
        /// 提成已生效（Distribution.Status）
        /// </summary>
        Finished = 5
    }

    /// <summary>
    /// 提成分类中的 BD 推荐与师徒分配
    /// </summary>
    public enum DistributionCategory
    {
        /// <summary>
        /// BD推荐
        /// </summary>
        BdRecommend = 25,
        /// <summary>
        /// 师徒
        /// </summary>
        ToBac = 26
    }

    /// <summary>
    /// 提成记录状态（Distribution.Status）
    /// </summary>
    public enum DistributionItemStatus
    {
        /// <summary>
        /// 作废
        /// </summary>
        Discard = 4
    }
}
