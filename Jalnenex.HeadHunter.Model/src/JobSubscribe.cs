/*
 * One subscription for a staff member, with an IsDeleted flag and four child sets for industries,
 * search keys, locations and occupations. Each child row holds a SubscribeId and a JobSubscribe
 * reference back to this record.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobSubscribe
    {
        public JobSubscribe()
        {
            // All four sets start empty, so a new subscription can be filled without null checks.
            JobSubscribeIndustries = new HashSet<JobSubscribeIndustry>();
            JobSubscribeKeys = new HashSet<JobSubscribeKey>();
            JobSubscribeLocations = new HashSet<JobSubscribeLocation>();
            JobSubscribeOccupations = new HashSet<JobSubscribeOccupation>();
        }

        public int Id { get; set; }
        public int StaffId { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// UpdatedTime stays null until a change time is stored; CreatedTime, being non-nullable,
        /// always has a value.
        /// </summary>
        public DateTime? UpdatedTime { get; set; }

        public virtual ICollection<JobSubscribeIndustry> JobSubscribeIndustries { get; set; }
        public virtual ICollection<JobSubscribeKey> JobSubscribeKeys { get; set; }
        public virtual ICollection<JobSubscribeLocation> JobSubscribeLocations { get; set; }
        public virtual ICollection<JobSubscribeOccupation> JobSubscribeOccupations { get; set; }
    }

}
