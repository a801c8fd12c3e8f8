/*
 * One audit step of a service fee check. It records the template and history version it came from,
 * which check and business type it belongs to, the configured auditor by staff, role, position or
 * company, the current auditor, status, level, countersign flag and audit date.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class WorkflowServiceFeeCheckDetail
    {
        public int Id { get; set; }
        public int TemplateId { get; set; }
        public int HistoryVersion { get; set; }
        public int HistoryId { get; set; }
        public int WorkflowServiceFeeCheckId { get; set; }
        public int BusinessTypeId { get; set; }
        public int AuditTypeId { get; set; }
        public int AuditStaffId { get; set; }
        public int AuditRoleId { get; set; }
        public int AuditPositionId { get; set; }
        public int AuditCompanyId { get; set; }
        /// <summary>
        /// The current auditor ids are held apart from the Audit ids, so the configured auditor and
        /// the one now holding the step can differ.
        /// </summary>
        public int CurrentAuditCompanyId { get; set; }
        public int CurrentAuditStaffId { get; set; }
        public int Status { get; set; }
        public string Description { get; set; }
        public bool IsAudit { get; set; }
        public int CurrentLevel { get; set; }
        public bool IsCountersign { get; set; }
        /// <summary>
        /// Not nullable, so a step not yet audited still holds a date, which is DateTime.MinValue
        /// on a new instance.
        /// </summary>
        public DateTime AuditDate { get; set; }

        public virtual WorkflowServiceFeeCheckDetail WorkflowServiceFeeCheckDetail1 { get; set; }
        public virtual WorkflowServiceFeeCheckDetail WorkflowServiceFeeCheckDetail2 { get; set; }
        public virtual WorkflowTrialOrder WorkflowTrialOrder { get; set; }
        public virtual WorkflowServiceFeeCheck WorkflowServiceFeeCheck { get; set; }
    }
}
