/*
 * Carries a template detail's audit fields plus TemplateDetailId and Version, so several versions
 * of one detail level can be kept side by side.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class WorkflowTemplateDetailHistory
    {
        public int Id { get; set; }
        public int TemplateDetailId { get; set; }
        public int TemplateId { get; set; }
        public string Name { get; set; }
        public int AuditTypeId { get; set; }
        public int AuditRoleId { get; set; }
        public int AuditStaffId { get; set; }
        public int AuditPositionId { get; set; }
        public int AuditCompanyId { get; set; }
        public bool IsCountersign { get; set; }
        public int CurrentLevel { get; set; }
        public int Version { get; set; }
    }
}
