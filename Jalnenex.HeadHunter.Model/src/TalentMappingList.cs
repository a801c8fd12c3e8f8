/*
 * Stores one person listed under a mapped company: department, position, name, contact, education,
 * work years and location, with the data year, the creating staff and company, and its tag links
 * and TalentMappingListAuth rows.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentMappingList
    {
        public TalentMappingList()
        {
            // Both collections start empty, not null, so tags and auth rows can be added to a new
            // row directly.
            this.TalentMappingListTags = new HashSet<TalentMappingListTag>();
            this.TalentMappingListAuths = new HashSet<TalentMappingListAuth>();
        }

        public int Id { get; set; }
        public int MappingCompanyId { get; set; }
        public string MappingCompanyName { get; set; }
        public int ListType { get; set; }
        public string Department { get; set; }
        public string Position { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Gender is an int and Birthday a non-nullable DateTime, which reads DateTime.MinValue
        /// when unset.
        /// </summary>
        public int Gender { get; set; }
        public System.DateTime Birthday { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public string EducationLevelId { get; set; }
        public string EducationLevelName { get; set; }
        public string Institution { get; set; }
        public int WorkYear { get; set; }
        public string LocationId { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// DataYear is a plain int, separate from CreateTime, so the year a row describes need not
        /// match when it was stored.
        /// </summary>
        public int DataYear { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int CreateStaffId { get; set; }
        public int CreateCompanyId { get; set; }


        public virtual Company Company { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual TalentMappingCompany TalentMappingCompany { get; set; }
        public virtual ICollection<TalentMappingListTag> TalentMappingListTags { get; set; }
        public virtual TalentMappingCompany TalentMappingCompany1 { get; set; }
        public virtual ICollection<TalentMappingListAuth> TalentMappingListAuths { get; set; }
    }
}
