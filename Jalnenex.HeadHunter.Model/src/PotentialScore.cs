/*
 * Stores one potential evaluation of a staff member for a CycleTime: five nullable dimension
 * scores, a total, the evaluator, the leader, the current level and the evaluation time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class PotentialScore
    {

        public int Id { get; set; }
        public int StaffId { get; set; }
        /// <summary>
        /// //1：总裁，2：SVP和VP,3:职能总监
        /// </summary>
        public int? Type { get; set; }
        public decimal? LeaderOrProQuality { get; set; }
        public decimal? PlanExeOrLearn { get; set; }
        public decimal? TrainOrTeam { get; set; }
        public decimal? GlobalOrAchieve { get; set; }
        public decimal? ProQualityOrCustGuide { get; set; }
        public int? CurrentLevel { get; set; }
        public int? EvaluateStaffId { get; set; }
        public DateTime? EvaluateTime { get; set; }
        public int? LeaderId { get; set; }
        public int CycleTime { get; set; }
        /// <summary>
        /// Stored as given; this class does not sum the five dimension fields into it.
        /// </summary>
        public decimal? TotalScore { get; set; }
    }
}
