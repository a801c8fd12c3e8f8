/*
 * A task tied to one job candidate. Create sets the candidate, the given time and staff, and
 * Status 0, leaving JobCandidateId at null.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class CandidateTask : Task
    {
        public int? JobCandidateId { get; set; }
        public virtual JobCandidate JobCandidate { get; set; }

        public static CandidateTask Create(JobCandidate jobcandidate, DateTime now, Staff user)
        {
            return new CandidateTask
                   {
                       JobCandidate = jobcandidate,
                       CreatedTime = now,
                       Staff = user,
                       Status = 0,
                   };
        }
    }
}
