/*
 * Holds one snapshot of a staff member's recruiting figures: counts, averages, years and four
 * ratios, with creation and last-update times. The class computes nothing; every figure is stored
 * as given.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class StaffDataStatistic
    {
        public int Id { get; set; }

        public int StaffId { get; set; }

        public decimal EmployeeEvaluation { get; set; }

        public int SuccessfulRecommendations { get; set; }

        public int TotalOffers { get; set; }

        public decimal AverageSalaryPerDelivery { get; set; }

        public int CandidatePoolSize { get; set; }

        public int ServiceClientCount { get; set; }

        public int ManagementYears { get; set; }

        /// <summary>
        /// The four ratios are double, while the other measures are decimal or int, so mixing a
        /// ratio with a decimal field in arithmetic needs an explicit cast.
        /// </summary>
        public Double RecommendedInterviewRatio { get; set; }

        public Double InterviewOfferRatio { get; set; }

        public Double OfferEntryRatio { get; set; }

        public Double RecommendedEntryRatio { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime LastUpdateTime { get; set; }

        /// <summary>
        /// 1 最新
        /// 2 每月变化
        /// </summary>
        public int DataType { get; set; }
    }
}
