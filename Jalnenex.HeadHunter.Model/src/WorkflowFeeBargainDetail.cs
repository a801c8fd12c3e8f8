using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Approval step for a fee confirmation workflow. It mirrors WorkflowDetail but also links to a
    /// trial order. IsAudit shows whether the step has been approved, because AuditDate always
    /// holds a value. CurrentLevel gives the step's order in the workflow.
    /// </summary>
    public class WorkflowFeeBargainDetail
    {
        public int Id { get; set; }

        /// <summary>
        /// 模版申请Id
        /// </summary>
        public int TemplateId { get; set; }

        /// <summary>
        /// 历史记录版本
        /// </summary>
        public int HistoryVersion { get; set; }

        /// <summary>
        /// 历史记录Id
        /// </summary>
        public int HistoryId { get; set; }

        /// <summary>
        /// 工作流Id
        /// </summary>
        public int WorkflowFeeBargainId { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public int BusinessTypeId { get; set; }

        /// <summary>
        /// 审批类型
        /// </summary>
        public int AuditTypeId { get; set; }

        /// <summary>
        /// 审批的员工Id
        /// </summary>
        public int AuditStaffId { get; set; }

        /// <summary>
        /// 审批的员工角色Id
        /// </summary>
        public int AuditRoleId { get; set; }

        /// <summary>
        /// 审批的员工职位Id
        /// </summary>
        public int AuditPositionId { get; set; }

        /// <summary>
        /// 审批的员工公司Id
        /// </summary>
        public int AuditCompanyId { get; set; }

        /// <summary>
        /// 当前审批的流程公司Id
        /// </summary>
        public int CurrentAuditCompanyId { get; set; }

        /// <summary>
        /// 当前审批的流程员工Id
        /// </summary>
        public int CurrentAuditStaffId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 描述 备注
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 是否审批 如果是 为 true 不是 为false
        /// </summary>
        public bool IsAudit { get; set; }

        /// <summary>
        /// 当前是工作流第几级的
        /// </summary>
        public int CurrentLevel { get; set; }

        /// <summary>
        /// 是否为会签 true为会签  false为进入
        /// </summary>
        public bool IsCountersign { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime AuditDate { get; set; }

        /// <summary>
        /// Self-references and parent links are virtual for lazy loading by Entity Framework, so
        /// they must be accessed while the context is still open.
        /// </summary>
        public virtual WorkflowFeeBargainDetail WorkflowFeeBargainDetail1 { get; set; }
        public virtual WorkflowFeeBargainDetail WorkflowFeeBargainDetail2 { get; set; }
        public virtual WorkflowTrialOrder WorkflowTrialOrder { get; set; }
        public virtual WorkflowFeeBargain WorkflowFeeBargain { get; set; }
    }
}
