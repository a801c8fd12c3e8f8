/*
 * One log row tying a resume, job and job candidate to a staff member and company, with the names
 * copied beside their ids so the row reads on its own. It tracks an initial state, an optional
 * final status, the top staff and company with their names, and a cancel flag and date.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobCandidateSuggestLog
    {
        public int Id { get; set; }
        public int ResumeId { get; set; }
        public int JobId { get; set; }
        public int JobCandidateId { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public DateTime CreatedTime { get; set; }
        public int ResInitialState { get; set; }
        /// <summary>
        /// Nullable, so a row with no final status holds null rather than 0, unlike
        /// ResInitialState.
        /// </summary>
        public int? ResFinalStatus { get; set; }
        public int ResTop1StaffId { get; set; }
        public string ResTop1StaffName { get; set; }
        public int ResTop1CompanyId { get; set; }
        public string ResTop1CompanyName { get; set; }
        public DateTime UpdateDate { get; set; }
        /// <summary>
        /// IsCancel and the nullable CancelDate are set apart; nothing here ties one to the other.
        /// </summary>
        public bool IsCancel { get; set; }
        public DateTime? CancelDate { get; set; }
        public int SetpId { get; set; }
        public string PositionName { get; set; }
    }
}
