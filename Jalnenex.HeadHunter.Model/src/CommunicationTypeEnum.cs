namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 评语类型（CommunicationType.TypeId）
    /// </summary>
    public enum CommunicationTypeEnum
    {
        /// <summary>
        /// 客户回访
        /// </summary>
        Client = 1,
        /// <summary>
        /// 职位交流
        /// </summary>
        Job = 2,
        /// <summary>
        /// 简历评语
        /// </summary>
        Resume = 3,
        /// <summary>
        /// 推荐提醒
        /// </summary>
        Candidate = 4
    }
}
