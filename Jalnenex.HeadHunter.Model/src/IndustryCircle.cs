/*
 * A content entry by one staff member, with optional Job and Resume links, a BrowseVolume counter
 * and a deletion flag; the constructor prepares its two child collections.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class IndustryCircle
    {
        public IndustryCircle()
        {
            // Both collections start empty, so a new entry can take concerns and industries at
            // once.
            CircleConcerns = new HashSet<CircleConcern>();
            CircleIndustries = new HashSet<CircleIndustry>();
        }

        public int Id { get; set; }
        public int StaffId { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// Nullable, so an entry need not name a job or a resume; the Job and Resume references may
        /// likewise stay null.
        /// </summary>
        public int? JobId { get; set; }
        public int? ResumeId { get; set; }
        public string Content { get; set; }
        public DateTime CreateTime { get; set; }
        public int BrowseVolume { get; set; }
        /// <summary>
        /// IsDetete is only a stored flag; setting it removes nothing here.
        /// </summary>
        public bool IsDetete { get; set; }
        public int DemandType { get; set; }

        public virtual ICollection<CircleConcern> CircleConcerns { get; set; }
        public virtual ICollection<CircleIndustry> CircleIndustries { get; set; }
        public virtual Job Job { get; set; }
        public virtual Resume Resume { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
