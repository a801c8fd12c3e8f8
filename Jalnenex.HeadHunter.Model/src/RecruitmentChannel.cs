/*
 * A named recruitment channel together with the staff members linked to it.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class RecruitmentChannel
    {
        public RecruitmentChannel()
        {
            // Starts Staffs as an empty set so the collection is not null on a new instance.
            Staffs = new HashSet<Staff>();
        }
        public int Id { get; set; }
        public string RecruitmentChannelName { get; set; }

        public virtual ICollection<Staff> Staffs { get; set; }
    }
}
