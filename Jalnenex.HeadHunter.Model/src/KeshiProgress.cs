/*
 * Tracks one staff member's place in a Keshi of a course: LastPositionSec, an optional
 * DurationSec, and completion.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class KeshiProgress
    {
        /// <summary>
        /// long, so this key can go past the int limit of 2147483647.
        /// </summary>
        public long Id { get; set; }
        public int KeshiId { get; set; }
        public int CourseId { get; set; }
        public int StaffId { get; set; }
        public int LastPositionSec { get; set; }
        public int? DurationSec { get; set; }
        public bool IsCompleted { get; set; }
        public DateTime? CompletedTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
