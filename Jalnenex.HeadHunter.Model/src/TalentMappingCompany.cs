/*
 * Describes a company being mapped, by name, location and industry id strings, recording the staff
 * and company that created it and the TalentMappingList rows under it.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentMappingCompany
    {
        public TalentMappingCompany()
        {
            // Starts empty so list rows can be added straight away.
            this.TalentMappingLists = new HashSet<TalentMappingList>();
        }

        public int Id { get; set; }
        public string CompanyName { get; set; }
        public string LocationId { get; set; }
        public string IndustryId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int CreateStaffId { get; set; }
        public int CreateCompanyId { get; set; }

        public virtual Company Company { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual ICollection<TalentMappingList> TalentMappingLists { get; set; }
    }
}
