/*
 * Task raised for a candidate step, created with status 0.
 */
namespace Jalnenex.HeadHunter.Model {
    using System;

    public class StepTask : Task {
        /// <summary>
        /// StepId is not assigned; only the JobCandidateStep navigation is set.
        /// </summary>
        public static StepTask Create(JobCandidateStep step, DateTime now, Staff user) {
            return new StepTask {
                JobCandidateStep = step,
                CreatedTime = now,
                Staff = user,
                Status = 0
            };
        }

        public int? StepId { set; get; }

        public virtual JobCandidateStep JobCandidateStep { set; get; }
    }
}
