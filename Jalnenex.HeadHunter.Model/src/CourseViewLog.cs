/*
 * Records a single view of a course by a staff member, with its time.
 */
using System;

namespace Jalnenex.HeadHunter.Model {
    public class CourseViewLog {
        public int Id { get; set; }
        public int CourseId { get; set; }
        public int StaffId { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
