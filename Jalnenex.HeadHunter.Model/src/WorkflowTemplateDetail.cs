/*
 * One level of a workflow template, tied by TemplateId, naming its auditor by type, role, staff,
 * position or company, with a countersign flag and level.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class WorkflowTemplateDetail
    {
        public int Id { get; set; }
        public int TemplateId { get; set; }
        public string Name { get; set; }
        public int AuditTypeId { get; set; }
        public int AuditRoleId { get; set; }
        public int AuditStaffId { get; set; }
        public int AuditPositionId { get; set; }
        public int AuditCompanyId { get; set; }
        public bool IsCountersign { get; set; }
        public int CurrentLevel { get; set; }
    }
}
