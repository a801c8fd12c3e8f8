/*
 * Counts job candidate steps for one staff member and the staff they lead, grouped by step status
 * and optionally limited to a date range. The constructor builds a filtered, projected query once.
 * Each public method then runs one count per status against it, so each call executes four
 * separate counts.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 团队职位-候选人列表查询集合
    /// </summary>
    public class TeamJobCandidateQuery
    {
        private IQueryable<CandidateStepInfo> baseQuery;

        public TeamJobCandidateQuery(IQueryable<JobCandidateStep> stepQuery, int staffId)
        {
            // Keeps steps whose candidate belongs to staffId or to a staff member whose LeaderId
            // is staffId, and projects only the id, status and date needed for counting.
            baseQuery = stepQuery.Where(s => s.JobCandidate.StaffId == staffId || s.JobCandidate.Staff.LeaderId == staffId).Select(s => new CandidateStepInfo
            {
                JobCandidateId = s.JobCandidateId,
                StepStatus = s.Status,
                StepDate = s.StepDate
            });
        }

        /// <summary>
        /// 按照时间重新计算，个人状态
        /// </summary>
        public PerformanceCount GetPerformanceInfoByDateRange(DateTime bTime, DateTime eTime)
        {
            return new PerformanceCount()
            {
                TuijianCount = this.CountByDate("2", bTime, eTime),
                MianshiCount = this.CountByDate("6", bTime, eTime),
                OfferCount = this.CountByDate("8", bTime, eTime),
                ShanggangCount = this.CountByDate("9", bTime, eTime),
            };
        }

        /// <summary>
        /// 按照人员状态中的（面试、推荐、Offer、上岗）完成数看待
        /// 并且按照时间计算
        /// </summary>
        /// <returns></returns>
        public PerformanceCount GetPerformanceInfo()
        {
            return new PerformanceCount()
            {
                TuijianCount = CountByDate("2", DateTime.MinValue, DateTime.MaxValue),
                MianshiCount = CountByDate("6", DateTime.MinValue, DateTime.MaxValue),
                OfferCount = CountByDate("8", DateTime.MinValue, DateTime.MaxValue),
                ShanggangCount = CountByDate("9", DateTime.MinValue, DateTime.MaxValue),
            };



        }
        /// <summary>
        /// DateTime.MinValue and DateTime.MaxValue passed together mean no date limit, so the range
        /// filter is left out. Any other pair filters inclusively at both ends, so a step dated
        /// exactly at eTime is counted.
        /// </summary>
        private int CountByDate(string jobCandidateStepStatus, DateTime bTime, DateTime eTime)
        {
            var baseCountQuery = this.baseQuery.Where(s => s.StepStatus == jobCandidateStepStatus);

            if (bTime == DateTime.MinValue && eTime == DateTime.MaxValue)
            {
                return baseCountQuery.Count();
            }

            return baseCountQuery.Count(s => s.StepDate >= bTime && s.StepDate <= eTime);
        }

        private class CandidateStepInfo
        {
            public int JobCandidateId;
            public string StepStatus;
            public DateTime StepDate = DateTime.MinValue;
        }
    }
}
