/*
 * Logs a resume moving from FromCategory to ToCategory by a staff member, with the time and a
 * navigation property to the resume.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 紧急反馈记录
    /// </summary>
    public class ResumeAsteriskLog
    {
        public int Id { get; set; }
        public int FromCategory { get; set; }
        public int ToCategory { get; set; }
        public int StaffId { get; set; }
        public int ResumeId { get; set; }
        public DateTime CreatedTime { get; set; }
        public virtual Resume Resume { get; set; }
    }
}
