/*
 * One follow link between a staff member and a job, with a Status, a FollowTime, and a
 * CancelFollowTime that is null while no cancel time is stored.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobFollow
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public int StaffId { get; set; }
        public int Status { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime? CancelFollowTime { get; set; }
        public DateTime FollowTime { get; set; }

        public virtual Job Job { get; set; }
    }
}
