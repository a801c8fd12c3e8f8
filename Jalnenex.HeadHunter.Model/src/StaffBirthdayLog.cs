/*
 * Logs one birthday entry for a staff member, with a creation time and an int Source.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 生日记录表
    /// </summary>
    public class StaffBirthdayLog
    {
        public int Id { get; set; }

        /// <summary> 0.Calendar_BirthdayCelebrations  1.日历 2:工作日志</summary> 
        public int Source { get; set; }
        /// <summary>
        /// Spelled CreatTime; code that refers to this property must use that exact name.
        /// </summary>
        public DateTime CreatTime { get; set; }

        public int StaffId { get; set; }
    }
}
