using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历被阅读的记录
    /// </summary>
    public class JobResumeRead
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 阅读的简历ID
        /// </summary>
        public int ResumeId { get; set; }

        /// <summary>
        /// 阅读的职位ID
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// ACC员工ID
        /// </summary>
        public int ReadStaffId { get; set; }

        /// <summary>
        /// 阅读的ACC员工姓名
        /// </summary>
        public string ReadStaffName { get; set; }

        /// <summary>
        /// 阅读日期
        /// </summary>
        public DateTime ReadTime { get; set; }

        /// <summary>
        /// 简历得分
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// ReadTime uses local server time at construction, not the time the row is saved.
        /// </summary>
        public JobResumeRead()
        {
            ReadTime = DateTime.Now;
        }

        /// <summary>
        /// Fills the reader from the staff entity. A null name is stored as an empty string, not as
        /// null. The staff argument itself must not be null.
        /// </summary>
        public JobResumeRead(Staff staff) : this()
        {
            ReadStaffId = staff.StaffId;
            ReadStaffName = staff.Name ?? string.Empty;
        }
        /// <summary>
        /// 职位
        /// </summary>
        public virtual Job Job { get; set; }

        /// <summary>
        /// 简历
        /// </summary>
        public virtual Resume Resume { get; set; }
    }
}
