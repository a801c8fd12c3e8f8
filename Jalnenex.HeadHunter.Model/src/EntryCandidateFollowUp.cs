using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// A follow-up note on a placed candidate. It copies the staff name and status text so they are
    /// kept as they were when written.
    /// </summary>
    public class EntryCandidateFollowUp
    {
        public int Id { get; set; }

        /// <summary>
        /// 已入职人选ID
        /// </summary>
        public int EntryCandidateId { get; set; }

        /// <summary>
        /// 项目人选ID
        /// </summary>
        public int JobCandidateId { get; set; }

        /// <summary>
        /// 跟进员工ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string StaffName { get; set; }

        /// <summary>
        /// 人选状态
        /// </summary>
        public int ResumeStatus { get; set; }

        /// <summary>
        /// 人选状态名称
        /// </summary>
        public string ResumeStatusTxt { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime EntryTime { get; set; }

        /// <summary>
        /// 跟进时间
        /// </summary>
        public DateTime FollowUpDate { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
