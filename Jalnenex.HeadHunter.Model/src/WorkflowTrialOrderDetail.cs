/*
 * One audit step of a trial order. It records the template and history version, the order and
 * business type, the configured and the current auditor, status, level, countersign flag and audit
 * date. Besides its trial order and two self-references, it also links to a WorkflowIncome.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class WorkflowTrialOrderDetail
    {
        public int Id { get; set; }
        public int TemplateId { get; set; }
        public int HistoryVersion { get; set; }
        public int HistoryId { get; set; }
        public int WorkflowTrialOrderId { get; set; }
        public int BusinessTypeId { get; set; }
        public int AuditTypeId { get; set; }
        public int AuditStaffId { get; set; }
        public int AuditRoleId { get; set; }
        public int AuditPositionId { get; set; }
        public int AuditCompanyId { get; set; }
        /// <summary>
        /// Held apart from the Audit ids, so the configured auditor and the one now holding the
        /// step can differ.
        /// </summary>
        public int CurrentAuditCompanyId { get; set; }
        public int CurrentAuditStaffId { get; set; }
        public int Status { get; set; }
        public string Description { get; set; }
        public bool IsAudit { get; set; }
        public int CurrentLevel { get; set; }
        public bool IsCountersign { get; set; }
        /// <summary>
        /// Not nullable, so unaudited steps still carry a date, which is DateTime.MinValue on a new
        /// instance.
        /// </summary>
        public DateTime AuditDate { get; set; }

        public virtual WorkflowIncome WorkflowIncome { get; set; }
        public virtual WorkflowTrialOrderDetail WorkflowTrialOrderDetail1 { get; set; }
        public virtual WorkflowTrialOrderDetail WorkflowTrialOrderDetail2 { get; set; }
        public virtual WorkflowTrialOrder WorkflowTrialOrder { get; set; }
    }
}
