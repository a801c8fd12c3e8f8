/*
 * Records one step for a job candidate by a staff member: the Content text, StepDate and
 * StepStatus. The IsResumeMemo, IsApplyAssess and IsSend flags are stored as ints, not bools.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class LiuChenLog
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public string Content { get; set; }
        public int IsResumeMemo { get; set; }
        public int JobCandidateId { get; set; }
        public int IsApplyAssess { get; set; }
        public System.DateTime StepDate { get; set; }
        public int StepStatus { get; set; }
        public int IsSend { get; set; }
        public System.DateTime CreatTime { get; set; }
    }
}
