/*
 * One access row for a staff member and a job, with CreatedTime and a LastUpdatedTime that stays
 * null until set.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobAccessLog
    {
        public int Id { get; set; }
        public DateTime CreatedTime { get; set; }
        public int StaffId { get; set; }
        public int JobId { get; set; }
        public DateTime? LastUpdatedTime { get; set; }
    }
}
