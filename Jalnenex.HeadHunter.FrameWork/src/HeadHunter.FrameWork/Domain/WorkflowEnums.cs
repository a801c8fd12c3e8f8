namespace HeadHunter.FrameWork.Domain
{
    /// <summary>
    /// 审批步骤的审核人类型
    /// </summary>
    public enum AuditTypeEnum
    {
        直接主管 = 100,
        申请公司 = 101,
        申请公司所在大区负责人 = 102
    }

    /// <summary>
    /// 审批单状态
    /// </summary>
    public enum WorkFlowEnum
    {
        提交 = 1,
        同意 = 2
    }

    /// <summary>
    /// 审批模板的业务类型
    /// </summary>
    public enum WorkflowBusinessTypeEnum
    {
        服务费审核代理 = 204,
        服务费审核市场 = 211
    }

    /// <summary>
    /// 审批汇总的业务类型
    /// </summary>
    public enum WorkflowMergeBsTypeEnum
    {
        服务费 = 204
    }
}
