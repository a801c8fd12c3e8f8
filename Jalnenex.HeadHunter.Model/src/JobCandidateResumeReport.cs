/*
 * Joins a job and a resume report with a JoinTime; it has no key property of its own, only the two
 * ids and two references.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobCandidateResumeReport
    {
        public int JobId { get; set; }
        public int ResumeReportId { get; set; }
        public DateTime JoinTime { get; set; }

        public virtual Job Job { get; set; }
        public virtual ResumeReport ResumeReport { get; set; }
    }
}
