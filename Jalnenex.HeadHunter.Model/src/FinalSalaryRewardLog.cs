using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 终薪奖励日志
    /// </summary>
    public class FinalSalaryRewardLog
    {
        /// <summary>
        /// The collection is created here so RewardWarrantyDetails is never null on a newly built
        /// object, and items can be added before saving.
        /// </summary>
        public FinalSalaryRewardLog()
        {
            RewardWarrantyDetails = new HashSet<RewardWarrantyDetail>();
        }
        /// <summary>
        /// Amounts below are non-nullable decimals, so a missing amount is stored as zero, not
        /// null.
        /// </summary>
        public int Id { get; set; }

        public int StaffId { get; set; }

        /// <summary>
        /// 保底工资
        /// </summary>
        public decimal BaseSalary { get; set; }

        /// <summary>
        /// 保底工资 中的绩效
        /// </summary>
        public decimal PreformanceSalary { get; set; }

        /// <summary>
        /// 发放总工资
        /// </summary>
        public decimal TotalSalary { get; set; }

        /// <summary>
        /// 三十日 奖金
        /// </summary>
        public decimal ThirtyAmount { get; set; }

        /// <summary>
        /// 五十日 奖金
        /// </summary>
        public decimal FiftyAmount { get; set; }

        /// <summary>
        /// 绩效 奖金
        /// </summary>
        public decimal PerformanceAmount { get; set; }

        /// <summary>
        /// 总奖励
        /// </summary>
        public decimal RewardAmount { get; set; }

        /// <summary>
        /// Period the reward belongs to, kept apart from CreatTime, which records when the row was
        /// written.
        /// </summary>
        public DateTime Date { get; set; }

        public DateTime CreatTime { get; set; }

        /// <summary>
        /// 保证金激励系数
        /// </summary>
        public decimal WarrantyPerformance { get; set; }


        /// <summary>
        /// 保证金奖金
        /// </summary>
        public decimal WarrantyBonusesAmount { get; set; }

        /// <summary>
        /// Virtual, so Entity Framework can lazy-load the warranty details for this log.
        /// </summary>
        public virtual ICollection<RewardWarrantyDetail> RewardWarrantyDetails { get; set; }

    }
}
