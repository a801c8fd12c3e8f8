using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Enum
{
    /// <summary>
    /// 审批模块-父分类
    /// </summary>
    public enum WorkflowTypeParentEnum
    {
        /// <summary>
        /// 合同审批
        /// </summary>
        [Description("合同审批")]
        HeTong = 100,
        /// <summary>
        /// 财务审批
        /// </summary>
        [Description("财务审批")]
        CaiWu = 200,
        /// <summary>
        /// 人事审批
        /// </summary>
        [Description("人事审批")]
        RenShi = 300,
        /// <summary>
        /// 开业审批
        /// </summary>
        [Description("开业审批")]
        KaiYe = 400,
        /// <summary>
        /// 其他审批
        /// </summary>
        [Description("其他审批")]
        QiTa = 500

    }
}
