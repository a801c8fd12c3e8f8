/*
 * Holds one analysed job opening under an AnalysisEnterprise, with its headcount, pay and age
 * ranges, candidate requirements and descriptive tags.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class AnalysisJob
    {
        /// <summary>
        /// ID
        /// </summary> 
        public int Id { get; set; }
        /// <summary>
        /// Foreign key for the owning AnalysisEnterprise, which is also reachable through the
        /// navigation property at the end of the class.
        /// </summary>
        public int EnterpriseAnalysisId { get; set; }

        public int CreateStaffId { get; set; }

        public string JobName { get; set; }

        public int RecruitingNumbers { get; set; }

        public string WorkPlace { get; set; }

        /// <summary>
        /// Pay and age are stored as From/To pairs, and nothing here checks that From is not above
        /// To.
        /// </summary>
        public int SalaryFrom { get; set; }

        public int SalaryTo { get; set; }

        public int RecruitmentReason { get; set; }

        public string RecruitmentReasonDescription { get; set; }

        public int UrgencyDegree { get; set; }

        public DateTime ArrivalTime { get; set; }

        public string HigherUp { get; set; }

        public int SubordinateNumbers { get; set; }

        public int AgeFrom { get; set; }

        public int AgeTo { get; set; }

        public int Experience { get; set; }

        public int Diplomas { get; set; }

        public string PerfectIndicatorsTag { get; set; }

        public string JobContentDescription { get; set; }

        public string HiringScheduleDescription { get; set; }

        public string JobAttractivenessTag { get; set; }

        public DateTime CreateTime { get; set; }

        public virtual AnalysisEnterprise AnalysisEnterprise { get; set; }
    }
}
