/*
 * Extension methods on IQueryable<JobApplication> that decide whether a resume's application to a
 * job is a repeat. ValidJobApplication is the shared filter, and IsNewJobApplication builds on it
 * before an application is stored. CheckNewJobApplicaton runs afterwards, once the new row has its
 * Id, and marks it "3" if an earlier active row for the same pair exists.
 */
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public static class JobApplicationExtionClass
    {
        public static IQueryable<JobApplication> ValidJobApplication(this IQueryable<JobApplication> query)
        {
            return query.Where(s => s.Status != "3" && s.Resume.Deleted == false);
        }

        public static bool IsNewJobApplication(this IQueryable<JobApplication> query, int jobId, int resumeId)
        {
            var isValidExit = query.ValidJobApplication()
                .Any(s => s.ResumeId == resumeId && s.JobId == jobId);
            if (isValidExit == false)
            {
                return true;
            }

            // Reached only when a valid match exists; the pair still counts as new if any matching
            // row is disabled with Status "0".
            return query.Any(s => s.ResumeId == resumeId
                && s.JobId == jobId
                && s.disabled
                && s.Status == "0");
        }

        /// <summary>
        /// 应聘添加完成的时候检查
        /// </summary>
        /// <param name="query"></param>
        /// <param name="jobId"></param>
        /// <param name="resumeId"></param>
        /// <param name="newJobApplication"></param>
        public static void CheckNewJobApplicaton(this IQueryable<JobApplication> query, int jobId, int resumeId, JobApplication newJobApplication)
        {
            // 逻辑： 在应聘对象重复导入的时候。检查是否有相同的
            var isExit = query.Any(
                s => s.ResumeId == resumeId
                && s.JobId == jobId
                && s.Status == "0"
                && s.disabled == false
                && s.Id < newJobApplication.Id);
            if (isExit)
            {
                newJobApplication.Status = "3";
            }
        }
    }
}
