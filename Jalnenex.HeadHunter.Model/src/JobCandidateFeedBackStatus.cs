using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Candidate feedback state for a job. 0 means no feedback yet.
    /// </summary>
    public enum JobCandidateFeedBackStatus
    {
        ///<summary>
        /// 未反馈
        ///</summary>
        [Description("未反馈")]
        NoFeedback = 0,
        ///<summary>
        /// 可推荐
        ///</summary>
        [Description("可推荐")]
        CanRecommend=1,
        ///<summary>
        /// 不合适
        ///</summary>
        [Description("不合适")]
        NotMatch=2,

        /// <summary>
        /// 已查看未反馈
        /// </summary>
        [Description("已查看未反馈")]
        ExamineNoFeedback =3

    }
}
