using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Approval step for an income workflow. It mirrors WorkflowDetail, with WorkflowIncomeId as
    /// its parent key. IsAudit, not AuditDate, tells whether the step has been approved.
    /// CurrentLevel orders the steps, and IsCountersign marks a countersign step.
    /// </summary>
    public class WorkflowIncomeDetail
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
        /// 操作记录Id
        /// </summary>
        public int WorkflowIncomeId { get; set; }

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
        /// These virtual navigations are loaded lazily by Entity Framework, so they need an open
        /// context when they are read.
        /// </summary>
        public virtual WorkflowIncome WorkflowIncome { get; set; }
        public virtual WorkflowIncomeDetail WorkflowIncomeDetail1 { get; set; }
        public virtual WorkflowIncomeDetail WorkflowIncomeDetail2 { get; set; }
    }
}
