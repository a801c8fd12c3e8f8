namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Task kind codes. InterViewTask is 6 and ConsultantToDoTask is 7, even though they are listed
    /// in the opposite order.
    /// </summary>
    public static class TaskType
    {
        /// <summary>
        /// 客户
        /// </summary>
        public const byte ClientTask = 1;

        /// <summary>
        /// Resume task, code 2.
        /// </summary>
        public const byte ResumeTask = 2;

        /// <summary>
        /// 候选人
        /// </summary>
        public const byte CandidateTask = 3;

        /// <summary>
        /// 其他
        /// </summary>
        public const byte OtherTask = 4;

        /// <summary>
        /// 职位
        /// </summary>
        public const byte JobTask = 5;

        /// <summary>
        /// 我的选项任务
        /// </summary>
        public const byte ConsultantToDoTask = 7;

        /// <summary>
        /// 面试安排任务
        /// </summary>
        public const byte InterViewTask = 6;
    }
}
