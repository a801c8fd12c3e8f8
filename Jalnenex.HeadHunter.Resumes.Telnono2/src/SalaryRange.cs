namespace Jalnenex.HeadHunter.Resumes.Telnono2
{
    /// <summary>
    /// 薪酬选择
    /// </summary>
    public struct SalaryRange
    {
        /// <summary>
        /// 开始期望薪资
        /// </summary>
        public int From { get; internal set; }
        /// <summary>
        /// 结束期望薪资
        /// </summary>
        public int To { get; internal set; }

        /// <summary>
        /// 期望薪资
        /// </summary>
        public static readonly SalaryRange Default = new SalaryRange { From = 0, To = 0 };
    }
}
