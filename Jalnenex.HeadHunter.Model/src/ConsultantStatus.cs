using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Consultant availability. The Description attribute holds the display text. No member equals
    /// 0, so default(ConsultantStatus) is not a defined status.
    /// </summary>
    public enum ConsultantStatus
    {
        /// <summary>
        /// 可接单
        /// </summary>
        [Description("可接单")]
        CanOrder = 1,

        /// <summary>
        /// 客户会面
        /// </summary>
        [Description("客户会面")]
        VisitingClient = 2,

        /// <summary>
        /// 人选面试
        /// </summary>
        [Description("人选面试")]
        InterviewCandidate = 3,

        /// <summary>
        /// 请假
        /// </summary>
        [Description("请假")]
        Vacation = 4,

        /// <summary>
        /// 止接订单
        /// </summary>
        [Description("止接订单")]
        StopOrder = 5,

        /// <summary>
        /// 开会
        /// </summary>
        [Description("开会")]
        Meeting = 6
    }
}
