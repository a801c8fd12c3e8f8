/*
 * One rating given by an evaluator to an evaluatee on a job candidate, with both sides' staff and
 * company ids and staff names and a Percentage. It stores several int sub-scores beside a
 * TotalScore, flags for anonymous, admin-given and evaluated, and a nullable EvaluateDate.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobCooperationEvaluationDetail
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public string JobName { get; set; }
        public int JobCandidateId { get; set; }
        public int DistributionId { get; set; }
        public int EvaluatorStaffId { get; set; }
        public string EvaluatorStaffName { get; set; }
        public int EvaluatorCompanyId { get; set; }
        public int EvaluateeStaffId { get; set; }
        public string EvaluateeStaffName { get; set; }
        public int EvaluateeCompanyId { get; set; }
        /// <summary>
        /// decimal, so a share such as 33.33 is kept exactly.
        /// </summary>
        public decimal Percentage { get; set; }
        public bool IsAnonymous { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsAdminRating { get; set; }
        public int CompletionRate { get; set; }
        public int IobProfile { get; set; }
        public int CustomerDrive { get; set; }
        public int FeedbackStatus { get; set; }
        public int RepartnerWillingness { get; set; }
        public int Violations { get; set; }
        /// <summary>
        /// TotalScore is its own field; this class does not sum the sub-scores above into it.
        /// </summary>
        public int TotalScore { get; set; }
        /// <summary>
        /// IsEvaluate is false and EvaluateDate is null on a new row until set.
        /// </summary>
        public bool IsEvaluate { get; set; }
        public DateTime? EvaluateDate { get; set; }
        public string Note { get; set; }
    }

}
