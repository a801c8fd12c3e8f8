/*
 * Logs a link between a resume and a resume report. Its key is LogId, not Id, and StaffId may be
 * null.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class Log_ResumeReport
    {
        public int LogId { get; set; }
        public int ResumeId { get; set; }
        public int ResumeReportId { get; set; }
        public Nullable<int> StaffId { get; set; }
        public System.DateTime CreatedTime { get; set; }
    }
}
