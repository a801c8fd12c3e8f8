/*
 * Records a change of a job's reward status and ratio, together with the staff member who made it.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class RewardJobLog
    {
        /// <summary>
        /// Reads the old values from job, so it must be called before job is updated; JobId is not
        /// set here. A NoReward status forces the new ratio to 0, so status 0 with ratio 0.2 logs
        /// 0.
        /// </summary>
        public static RewardJobLog Create(Job job, Staff createStaff, int newRewardStatus, decimal newRewardRatio)
        {
            return new RewardJobLog()
            {
                OldRewardRatio = job.RewardRatio,
                OldRewardStatus = job.RewardStatus,
                CreatedStaffId = createStaff.StaffId,
                CreatedStaffName = createStaff.Name,
                CreatedTime = DateTime.Now,
                NewRewardStatus = newRewardStatus,
                NewRewardRatio = newRewardStatus == RewardStatus.NoReward ? 0m : newRewardRatio
            };
        }

        public int Id { get; set; }

        public int JobId { get; set; }

        public int NewRewardStatus { get; set; }

        public decimal NewRewardRatio { get; set; }

        public int OldRewardStatus { get; set; }

        public decimal OldRewardRatio { get; set; }

        public int CreatedStaffId { get; set; }

        public string CreatedStaffName { get; set; }

        public DateTime CreatedTime { get; set; }

        public virtual Job Job { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
