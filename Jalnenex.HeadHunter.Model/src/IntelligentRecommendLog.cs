/*
 * One log row holding a job, a client, a resume and a staff member as plain int ids, plus
 * CreatedTime, with no object references.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class IntelligentRecommendLog
    {
        public int IRLogId { get; set; }
        public int JobId { get; set; }
        public int ClientId { get; set; }
        public int ResumeId { get; set; }
        public DateTime CreatedTime { get; set; }
        public int StaffId { get; set; }
    }
}
