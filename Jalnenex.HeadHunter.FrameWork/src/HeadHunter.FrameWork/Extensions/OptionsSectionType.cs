namespace HeadHunter.FrameWork.Extensions
{
    /// <summary>
    /// 合同收费区间类型
    /// </summary>
    public static class OptionsSectionType
    {
        /// <summary>
        /// 只有下限
        /// </summary>
        public const int HasLower = 1;

        /// <summary>
        /// 只有上限
        /// </summary>
        public const int HasUpper = 2;

        /// <summary>
        /// 上下限都有（区间）
        /// </summary>
        public const int HasAreaInterval = 3;
    }
}
