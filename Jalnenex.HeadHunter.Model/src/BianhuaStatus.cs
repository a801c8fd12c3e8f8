namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Direction of change. 0 is the default of the enum type.
    /// </summary>
    public enum BianhuaStatus
    {
        /// <summary>
        /// 无变化
        /// </summary>
        None = 0,

        /// <summary>
        /// 上升
        /// </summary>
        Shangsheng = 1,

        /// <summary>
        /// 下降
        /// </summary>
        Xiajiang = 2,

        /// <summary>
        /// Code 3 follows the two change directions. Its meaning is not given beyond its name.
        /// </summary>
        Chiping = 3
    }
}
