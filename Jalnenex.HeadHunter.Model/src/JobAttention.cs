/*
 * Links one staff member to one job with an AttentionType and CreatedTime, holding both the ids
 * and the Job and Staff references.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobAttention
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public int StaffId { get; set; }
        public DateTime CreatedTime { get; set; }
        public int AttentionType { get; set; }

        public virtual Job Job { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
