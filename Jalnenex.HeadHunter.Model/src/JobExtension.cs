/*
 * Provides query filters and income estimation for jobs. The two IQueryable filters keep their
 * conditions as expressions tested against static status sets. The estimators fill
 * ReckonIncomeFrom and ReckonIncomeTo by asking the client's effective contract to price
 * SalaryFrom and SalaryTo.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class JobExtension
    {
        /// <summary>
        /// 时效中的职位
        /// </summary>
        public static IQueryable<Job> ContinuingJobs(this IQueryable<Job> query)
        {
            // Keeps a job only when its SubStatusId, not its main status, is one of the values in
            // JobStatus.IsContinuingStatus.
            return query.Where(s => JobStatus.IsContinuingStatus.Contains(s.SubStatusId));
        }

        /// <summary>
        /// 悬赏的职位
        /// </summary>
        public static IQueryable<Job> RewardJobs(this IQueryable<Job> query)
        {
            // Filters on the job's RewardStatus value against the RewardStatus.Rewarded set.
            return query.Where(s => RewardStatus.Rewarded.Contains(s.RewardStatus));
        }

        /// <summary>
        /// 重新计算该职位的预计收入
        /// </summary>
        /// <param name="job"></param>
        public static void CalculateJobReckonIncome(this Job job)
        {
            // Zeroes both values before the null checks, so a job with no client or no effective
            // contract ends with 0 and 0 instead of old figures.
            job.ReckonIncomeFrom = 0;
            job.ReckonIncomeTo = 0;

            // 该客户的有效合同
            if (job.Client == null)
            {
                return;
            }
            if (job.Client.EffectClientContract == null)
            {
                return;
            }
            ClientContract clientContract = job.Client.EffectClientContract;
            // The entry count is passed as 0. The bounds are priced separately, so SalaryFrom
            // gives the low estimate and SalaryTo gives the high one, and each result is cast to
            // int.
            job.ReckonIncomeFrom = (int)clientContract.CalculateJobIncomeBySalary(0, job.ContractJobAmountId, job.SalaryFrom);
            job.ReckonIncomeTo = (int)clientContract.CalculateJobIncomeBySalary(0, job.ContractJobAmountId, job.SalaryTo);
        }

        /// <summary>
        /// Behaves the same as the parameterless overload, but passes the caller's entryCount to
        /// the contract instead of 0.
        /// </summary>
        public static void CalculateJobReckonIncome(this Job job, Int32 entryCount)
        {
            job.ReckonIncomeFrom = 0;
            job.ReckonIncomeTo = 0;

            // 该客户的有效合同
            if (job.Client == null)
            {
                return;
            }
            if (job.Client.EffectClientContract == null)
            {
                return;
            }
            ClientContract clientContract = job.Client.EffectClientContract;
            job.ReckonIncomeFrom = (int)clientContract.CalculateJobIncomeBySalary(entryCount, job.ContractJobAmountId, job.SalaryFrom);
            job.ReckonIncomeTo = (int)clientContract.CalculateJobIncomeBySalary(entryCount, job.ContractJobAmountId, job.SalaryTo);
        }
    }
}
