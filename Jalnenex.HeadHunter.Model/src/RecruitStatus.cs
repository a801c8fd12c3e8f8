namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位招聘视频状态（JobRecruit.Status）
    /// </summary>
    public enum RecruitStatus
    {
        /// <summary>
        /// 有效
        /// </summary>
        Effective = 1
    }
}
