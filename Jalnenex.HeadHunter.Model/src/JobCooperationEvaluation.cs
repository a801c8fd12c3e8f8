/*
 * One score row per staff member and company; EvaluationScore, AdjustScore and Total are separate
 * ints, and nothing here computes Total from the other two.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobCooperationEvaluation
    {
        public int ID { get; set; }
        public int StaffID { get; set; }
        public string StaffName { get; set; }
        public int CompanyId { get; set; }
        public int EvaluationScore { get; set; }
        public int AdjustScore { get; set; }
        public int Total { get; set; }
        public DateTime CreatTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }

}
