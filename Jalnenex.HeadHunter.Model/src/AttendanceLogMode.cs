namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 考勤打卡方式（AttendanceLog.Mode）。OnWork、ReturnFromWork、OnsiteToWork 为在岗，其余为离岗。
    /// </summary>
    public static class AttendanceLogMode
    {
        /// <summary>
        /// 上班
        /// </summary>
        public const int OnWork = 1;
        /// <summary>
        /// 下班
        /// </summary>
        public const int OffWork = 2;
        /// <summary>
        /// 外出
        /// </summary>
        public const int ExitWork = 3;
        /// <summary>
        /// 外出返回
        /// </summary>
        public const int ReturnFromWork = 4;
        /// <summary>
        /// 外勤上班
        /// </summary>
        public const int OnsiteToWork = 5;
        /// <summary>
        /// 外勤下班
        /// </summary>
        public const int OffsiteToWork = 6;
    }
}
