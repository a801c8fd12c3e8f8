namespace Jalnenex.HeadHunter.Framework.Enums
{
    /// <summary>
    /// 提成类型（提成分类之外的）
    /// </summary>
    public enum DistributionType
    {
        /// <summary>
        /// 对冲
        /// </summary>
        Offset = 100
    }

    /// <summary>
    /// 数据状态
    /// </summary>
    public enum DataStatus
    {
        Disable = 0
    }
}
