/*
 * An abstract base for a staff member's link to a job; JobAssistant and JobManager derive from it
 * and add no members, so both carry these same fields and only the subclass tells them apart.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public abstract partial class JobStaff
    {
        public int JobId { get; set; }
        public int StaffId { get; set; }
        public byte SortOrder { get; set; }
        public int JoinSource { get; set; }
        public DateTime CooperationTime { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual Job Job { get; set; }
    }
}
