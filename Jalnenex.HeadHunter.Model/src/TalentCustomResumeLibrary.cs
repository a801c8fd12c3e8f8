/*
 * Defines a named resume library owned by a staff member, with a DefaultConditionJson string and a
 * set of condition rows.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class TalentCustomResumeLibrary
    {
        public TalentCustomResumeLibrary()
        {
            // Starts as an empty set, so conditions can be added to a new library without a null
            // check.
            this.TalentCustomResumeLibraryConditions = new HashSet<TalentCustomResumeLibraryCondition>();
        }

        public int LibraryId { get; set; }
        public string LibraryName { get; set; }
        public DateTime CreatedTime { get; set; }
        public int StaffId { get; set; }
        public string DefaultConditionJson { get; set; }
        public int SatisfactionType { get; set; }

        public virtual Staff Staff { get; set; }
        public virtual ICollection<TalentCustomResumeLibraryCondition> TalentCustomResumeLibraryConditions { get; set; }
    }
}
