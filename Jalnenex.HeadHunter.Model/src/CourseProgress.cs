/*
 * Tracks one staff member's progress on one course: completed and total counts, a percentage, and
 * a completion flag and time that stays null until completed.
 */
using System;

namespace Jalnenex.HeadHunter.Model {
    public class CourseProgress {
        public long Id { get; set; }
        public int CourseId { get; set; }
        public int StaffId { get; set; }
        public int CompletedKeshisCount { get; set; }
        public int TotalKeshisCount { get; set; }
        public decimal ProgressPercent { get; set; }
        public bool IsCompleted { get; set; }
        public DateTime? CompletedTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
