using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历备注历史
    /// </summary>
    public class ResumeRemark
    {
        /// <summary>
        /// 简历备注Id
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 简历Id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// Time of the remark edit; the remark text itself is not stored in this row.
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
