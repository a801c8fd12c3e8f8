namespace HeadHunter.FrameWork.Redis
{
    /// <summary>
    /// Redis 键名
    /// </summary>
    public static class RedisKey
    {
        /// <summary>
        /// 员工审批待办（哈希，字段为员工 id）
        /// </summary>
        public const string StaffWorkflowNew = "StaffWorkflowNew";

        /// <summary>
        /// 员工审批消息队列
        /// </summary>
        public const string EnqueueStaffWorkflow = "EnqueueStaffWorkflow";

        /// <summary>
        /// AI 职位生成的键前缀
        /// </summary>
        public const string AiGeneral_Job = "AiGeneral_Job";
    }
}
