/*
 * A log entry for one service fee check step: the check, history and detail row ids, the step
 * name, the acting staff and company, a description and the creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class WorkflowServiceFeeCheckDetailLog
    {
        public int Id { get; set; }
        public int ServiceFeeCheckId { get; set; }
        public int HistoryId { get; set; }
        public int DetailId { get; set; }
        public string StepName { get; set; }
        public string StaffName { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        public string Description { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
