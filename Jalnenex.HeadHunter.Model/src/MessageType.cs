/*
 * Enum of message kinds numbered 7 to 10, each with a Description attribute holding its display
 * text. No member has the value 0, so a default value names none of them.
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    public enum MessageType
    {
        ///<summary>
        /// 新推荐
        ///</summary>
        [Description("新推荐")]
        NewRecommend=7,
        ///<summary>
        /// 推荐反馈
        ///</summary>
        [Description("推荐反馈")]
        RecommendFeedback=8,
        ///<summary>
        /// 下架提醒
        ///</summary>
        [Description("下架提醒")]
        PutDownRemind=9,
        [Description("职位提醒")]
        JobRemind=10
    }
}
