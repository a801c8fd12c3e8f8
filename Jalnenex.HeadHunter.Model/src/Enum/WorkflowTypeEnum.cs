using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model.Enum
{
    /// <summary>
    /// 审批模块-子分类
    /// </summary>
    public enum WorkflowTypeEnum
    {
        /// <summary>
        /// 合同审核
        /// </summary>
        [Description("合同审核")]
        HT_HeTongShenHe = 101,
        /// <summary>
        /// 合同失效审核
        /// </summary>
        [Description("合同失效审核")]
        HeTongShiXiaoShenHe = 102,
        /// <summary>
        /// 合同延期审核
        /// </summary>
        [Description("合同延期审核")]
        HeTongYanQiShenHe = 103,
        /// <summary>
        /// 补充协议审核
        /// </summary>
        [Description("补充协议审核")]
        BuChongXieYiShenHe = 104,
        /// <summary>
        /// 试单申请审核
        /// </summary>
        [Description("试单申请审核")]
        WorkflowTrialOrder = 106,
        /// <summary>
        /// 客户认证审核
        /// </summary>
        [Description("客户认证审核")]
        KeHuRenZhengShenHe = 107,
        /// <summary>
        /// 客户更名审核
        /// </summary>
        [Description("客户更名审核")]
        KeHuGengMingShenHe = 108,

        /// <summary>
        /// 合同申请审核
        /// </summary>
        [Description("合同申请审核")]
        HeTongShenQingShenHe = 109,

        /// <summary>
        /// 报销审核
        /// </summary>
        [Description("报销审核")]
        WorkflowCheck = 201,
        /// <summary>
        /// 议价服务费审核
        /// </summary>
        [Description("议价服务费审核")]
        YiJiaFuWuFeiShenHe = 202,
        /// <summary>
        /// 人工确认入职审核
        /// </summary>
        [Description("人工确认入职审核")]
        RenGongQueRenRuZhiShenHe = 203,
        /// <summary>
        /// 线下确认收入审核
        /// </summary>
        [Description("线下确认收入审核")]
        WorkflowServiceFeeCheck = 204,
        /// <summary>
        /// 回款审核
        /// </summary>
        [Description("回款审核")]
        WorkflowIncomeCheck = 205,
        /// <summary>
        /// 收入复核审核
        /// </summary>
        [Description("收入复核审核")]
        ShouRuFuHeShenHe = 206,
        /// <summary>
        /// 人选离职审核
        /// </summary>
        [Description("人选离职审核")]
        WorkflowFeeBargainCheck = 207,
        /// <summary>
        /// 提成审批
        /// </summary>
        [Description("提成审批")]
        TiChengShenHe = 208,
        /// <summary>
        /// 绩效审批
        /// </summary>
        [Description("绩效审批")]
        JiXiaoShenHe = 209,
        /// <summary>
        /// 薪酬核算审批
        /// </summary>
        [Description("薪酬核算审批")]
        XinChouHeSuanShenHe = 210,

        /// <summary>
        /// 员工管理
        /// </summary>
        [Description("员工管理")]
        YuanGongGuanLi = 301,
        /// <summary>
        /// 调动审批
        /// </summary>
        [Description("调动审批")]
        DiaoDongShenHe = 302,
        /// <summary>
        /// 合同审批
        /// </summary>
        [Description("合同审批")]
        RS_HeTongShenHe = 303,
        /// <summary>
        /// 招聘审批
        /// </summary>
        [Description("招聘审批")]
        TelnoNoShenHe = 304,
        /// <summary>
        /// 假勤审批
        /// </summary>
        [Description("假勤审批")]
        JiaQinShenHe = 305,
        /// <summary>
        /// 补卡审批
        /// </summary>
        [Description("补卡审批")]
        BuKaShenHe = 306,
        /// <summary>
        /// 开业审批
        /// </summary>
        [Description("开业审批")]
        KaiYeShenHe = 401,

        /// <summary>
        /// 工商审批
        /// </summary>
        [Description("工商审批")]
        GongShangGuanLiShenHe = 402,
        /// <summary>
        /// 签约客户池申请
        /// </summary>
        [Description("签约客户池申请")]
        QianYueChiShenHe = 501,
        /// <summary>
        /// 客户流转工单处理
        /// </summary>
        [Description("客户流转工单处理")]
        LiuZhuanGongDanShenHe = 502,
        /// <summary>
        /// 职业类别审核
        /// </summary>
        [Description("职业类别审核")]
        OccupationTypeShenHe = 503,
        /// <summary>
        /// 行业类别审核
        /// </summary>
        [Description("行业类别审核")]
        IndustryTypeShenHe = 504
    }
}
