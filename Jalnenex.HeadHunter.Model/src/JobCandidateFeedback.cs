/*
 * Records one feedback entry that ties a job, resume, job-candidate link, step and staff member
 * together with a type and a remark; CreateNew is the factory for new rows.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历与职位的反馈记录
    /// </summary>
    public class JobCandidateFeedback
    {
        /// <summary>
        /// Note the argument order: jobCandidateId comes before jobId. CreateTime is stamped with
        /// local DateTime.Now and Id stays 0.
        /// </summary>
        public static JobCandidateFeedback CreateNew(int jobCandidateId, int jobId, int resumeId, int stepId, int staffId, int typeId, string remark)
        {
            return new JobCandidateFeedback
            {
                JobId = jobId,
                JobCandidateId = jobCandidateId,
                ResumeId = resumeId,
                StepId = stepId,
                StaffId = staffId,
                TypeId = typeId,
                Remark = remark,
                CreateTime = DateTime.Now
            };
        }

        public int Id { get; set; }
        public int JobId { get; set; }
        public int ResumeId { get; set; }
        public int JobCandidateId { get; set; }
        public int StepId { get; set; }
        public int StaffId { get; set; }
        public int TypeId { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }

        #region 导航属性
        /// <summary>
        /// Navigation to the step; CreateNew sets only StepId, not this.
        /// </summary>
        public virtual JobCandidateStep JobCandidateStep { get; set; }
        #endregion
    }
}
