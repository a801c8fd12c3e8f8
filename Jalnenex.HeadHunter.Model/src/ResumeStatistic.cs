namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    ///简历 统计报表 
    /// </summary>
    public class ResumeStatistic : StatisticB
    {
        /// <summary>
        /// 上传简历量
        /// </summary>
        public int CreateResumeCount { get; set; }
        /// <summary>
        /// 浏览简历数
        /// </summary>
        public int ViewResumeCount { get; set; }
        /// <summary>
        /// 外部下载简历数
        /// </summary>
        public int ExternalDownCount { get; set; }
        /// <summary>
        /// 生成简历报告数
        /// </summary>
        public int GenerateReportCount { get; set; }
        /// <summary>
        /// 生成vip简历报告数
        /// </summary>
        public int GenerateReportOfwdCount { get; set; }
        /// <summary>
        /// 简历编辑量
        /// </summary>
        public int ResumeAttachmentCount { get; set; }
        /// <summary>
        /// 简历误删恢复
        /// </summary>
        public int ErrorRecoveryCount { get; set; }
        /// <summary>
        /// 合作单位提交
        /// </summary>
        public int MemberCandidates { get; set; }
    }
}
