namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 试单审批流状态：1 审核中，2 通过（同 Workflow.Status）
    /// </summary>
    public enum AuditStatusType
    {
        /// <summary>
        /// 审核中
        /// </summary>
        Audit = 1,
        /// <summary>
        /// 已通过
        /// </summary>
        Pass = 2
    }

    /// <summary>
    /// 审批流状态
    /// </summary>
    public enum TrialOrderWorkflowStatus
    {
        正在审核 = 1
    }

    /// <summary>
    /// 审批节点状态：1 未通过（待审），2 已通过（同 WorkflowDetail.Status）
    /// </summary>
    public enum ProcessAuditStatus
    {
        未通过 = 1,
        已通过 = 2
    }

    /// <summary>
    /// 入账业务类型（WorkflowIncome 的 accountBusinessTypeId，0 为普通入账）
    /// </summary>
    public enum AccountBusinessType
    {
        发布下单押金款 = 1
    }
}
