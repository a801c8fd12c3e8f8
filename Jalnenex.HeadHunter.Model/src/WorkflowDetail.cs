using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 审批模块工作流详情信息
    /// </summary>
    public class WorkflowDetail
    {
        /// <summary>
        /// One approval step of a workflow. WorkflowDetail1 and WorkflowDetail2 point to other
        /// steps of the same type. CurrentLevel places the step in the order of approval, and
        /// IsCountersign marks a countersign step. AuditDate is non-nullable, so a step not yet
        /// approved still carries a date value, and IsAudit is what tells whether the step has been
        /// approved. The Current-prefixed ids hold the previous level's approver.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 模板Id
        /// </summary>
        public int TemplateId { get; set; }

        /// <summary>
        /// 历史版本
        /// </summary>
        public int HistoryVersion { get; set; }

        /// <summary>
        /// 历史记录Id
        /// </summary>
        public int HistoryId { get; set; }

        /// <summary>
        /// 工作流Id
        /// </summary>
        public int WorkflowId { get; set; }

        /// <summary>
        /// 业务类型Id
        /// </summary>
        public int BusinessTypeId { get; set; }

        /// <summary>
        /// 审批类型
        /// </summary>
        public int AuditTypeId { get; set; }

        /// <summary>
        /// 审批员工Id
        /// </summary>
        public int AuditStaffId { get; set; }

        /// <summary>
        /// 审批角色Id
        /// </summary>
        public int AuditRoleId { get; set; }

        /// <summary>
        /// 审批职位Id
        /// </summary>
        public int AuditPositionId { get; set; }

        /// <summary>
        /// 审批公司Id
        /// </summary>
        public int AuditCompanyId { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 是否审批
        /// </summary>
        public bool IsAudit { get; set; }

        /// <summary>
        /// 当前级别
        /// </summary>
        public int CurrentLevel { get; set; }

        /// <summary>
        /// 是否会签环节
        /// </summary>
        public bool IsCountersign { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime AuditDate { get; set; }

        /// <summary>
        /// 前级审批公司Id
        /// </summary>
        public int CurrentAuditCompanyId { get; set; }

        /// <summary>
        /// 前级审批员工Id
        /// </summary>
        public int CurrentAuditStaffId { get; set; }

        /// <summary>
        /// Navigation properties are virtual so Entity Framework can load them lazily. Reading one
        /// after the context has been disposed can therefore throw.
        /// </summary>
        public virtual Workflow Workflow { get; set; }
        public virtual WorkflowDetail WorkflowDetail1 { get; set; }
        public virtual WorkflowDetail WorkflowDetail2 { get; set; }
    }
}
