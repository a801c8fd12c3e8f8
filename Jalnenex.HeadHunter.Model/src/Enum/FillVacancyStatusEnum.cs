using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Enum
{
    /// <summary>
    /// 填补空岗状态
    /// </summary>
    public enum FillVacancyStatusEnum
    {
        /// <summary>
        /// 待审批
        /// </summary>
        [Description("待审批")]
        Pending = 0,

        /// <summary>
        /// 已通过
        /// </summary>
        [Description("已通过")]
        Approved = 1,

        /// <summary>
        /// 未通过
        /// </summary>
        [Description("未通过")]
        Rejected = 2,

        /// <summary>
        /// 已撤销
        /// </summary>
        [Description("已撤销")]
        Withdrawn = 3
    }
}
