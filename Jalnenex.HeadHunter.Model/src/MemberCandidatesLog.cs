/*
 * Logs a job application under the job's chief manager, copying the job title and applicant name
 * as text beside the Job and Resume links.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class MemberCandidatesLog : Log
    {


        public MemberCandidatesLog()
        {
        }

        public MemberCandidatesLog(Staff user)
            : base(user)
        {
        }

        public static MemberCandidatesLog CreateNew(JobApplication jobApp)
        {
            // Returns null instead of a log when the job or its ChiefManager is missing. Title and
            // name fall back to empty strings, and the timestamp is the application's own
            // CreatedTime.
            if (jobApp.Job == null) { return null; }
            if (jobApp.Job.ChiefManager == null) { return null; }
            return new MemberCandidatesLog(jobApp.Job.ChiefManager)
            {
                CreatedTime = jobApp.CreatedTime,
                Job = jobApp.Job,
                JobTitle = jobApp.Job.Title != null ? jobApp.Job.Title : String.Empty,
                Resume = jobApp.Resume,
                PersonName = jobApp.Resume.Name != null ? jobApp.Resume.Name : String.Empty
            };
        }

        public int ResumeId { get; set; }
        public int JobId { get; set; }
        public String JobTitle { get; set; }

        public String PersonName { get; set; }

        public virtual Job Job { get; set; }
        public virtual Resume Resume { get; set; }

    }
}
