/*
 * Holds a staff member's participation Status in a company, stamped with a creation time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职场人气日创建表
    /// </summary>
    public class QuestionStep
    {
        public int Id { get; set; }
        /// <summary>
        /// 0为可参与  1为已参与
        /// </summary>
        public int Status { get; set; }
        public int StaffId { get; set; }
        public int CompanyId { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
