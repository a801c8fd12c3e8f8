using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Enum
{
    /// <summary>
    /// 审批处理方式（用于workflow表）
    /// </summary>
    public enum ProcessWayEnum
    {
        /// <summary>
        /// 处理人操作
        /// </summary>
        [Description("处理人操作")]
        PengdAction = 1,

        /// <summary>
        /// 入职自动处理
        /// </summary>
        [Description("入职自动处理")]
        Entry = 2,
        /// <summary>
        /// 普通转大客户（移交）
        /// </summary>
        [Description("普通转大客户")]
        NormalToBig = 3,
    }
}
