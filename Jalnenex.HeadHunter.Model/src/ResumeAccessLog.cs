/*
 * Records a staff member's access to a resume, with navigation properties to both the resume and
 * the staff member.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 访问历史记录
    /// </summary>
    public class ResumeAccessLog
    {
        public int Id { get; set; }
        public DateTime CreatedTime { get; set; }
        public int StaffId { get; set; }
        public int ResumeId { get; set; }

        /// <summary>
        /// Nullable, unlike CreatedTime, so an entry can exist with no last-updated time.
        /// </summary>
        public DateTime? LastUpdatedTime { get; set; }

        public virtual Resume Resume { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
