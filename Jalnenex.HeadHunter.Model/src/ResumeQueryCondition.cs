/*
 * A saved resume search owned by a staff member, with a name, a subscription-push flag and, when
 * shared, the source share record and sharing staff member.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历查询条件
    /// </summary>
    public class ResumeQueryCondition
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        /// <summary>
        /// Criteria are held as one JSON string, so their shape is set by the code that writes and
        /// reads it, not by this class.
        /// </summary>
        public string ConditionJson { get; set; }
        public string Name { get; set; }
        public DateTime CreatedTime { get; set; }
        public bool SubscribePush { get; set; }
        public DateTime LastUpdatedTime { get; set; }

        /// <summary>
        /// 原始收藏夹共享表ID
        /// </summary>
        public int ShareQueryId { set; get; }

        /// <summary>
        /// 来源共享人
        /// </summary>
        public int FromStaffId { set; get; }
    }
}
