/*
 * Creates reminder tasks for handling a candidate's entry, each bound to a job-candidate step and
 * a staff member and started as unfinished.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 办入职提醒
    /// </summary>
    /// <remarks>
    /// 也是一个任务
    /// </remarks>
    public class EntryTask : Task
    {
        public static EntryTask Create(JobCandidateStep step, DateTime now, Staff user)
        {
            return new EntryTask
            {
                JobCandidateStep=step,
                CreatedTime=now, 
                Staff=user, 
                Status=TaskStatus.Unfinished
            };
        }


        /// <summary>
        /// Create sets only the JobCandidateStep navigation, not StepId directly.
        /// </summary>
        public int? StepId { get; set; }
        public virtual JobCandidateStep JobCandidateStep { get; set; }

    }
}
