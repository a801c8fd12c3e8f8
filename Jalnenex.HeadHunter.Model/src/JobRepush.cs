/*
 * A compact copy of a person's profile: name, birthdate, education, gender, location and recent
 * title, plus the last experience and last education, each split into place, date range, current
 * flag and title or field, and a static resume URL. A staff member creates it, and
 * JobRepushRelation rows link it to jobs; the constructor starts that set empty.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobRepush
    {
        public JobRepush()
        {
            JobRepushRelations = new HashSet<JobRepushRelation>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime Birthdate { get; set; }
        public int Source { get; set; }
        public string EducationLevelId { get; set; }
        /// <summary>
        /// short, so it holds at most 32767, and unlike the nullable fields below it is 0 when
        /// unset.
        /// </summary>
        public short YearsExperience { get; set; }
        public string GenderId { get; set; }
        public string LiveLocationId { get; set; }
        public string RecentJobTitle { get; set; }
        public DateTime CreateDate { get; set; }
        public int StaffId { get; set; }
        public string LastExperienceCompany { get; set; }
        /// <summary>
        /// These dates and IsCurrent flags are nullable, so a profile without that detail stores
        /// null rather than DateTime.MinValue or false.
        /// </summary>
        public DateTime? LastExperienceDateFrom { get; set; }
        public DateTime? LastExperienceDateTo { get; set; }
        public bool? LastExperienceIsCurrent { get; set; }
        public string LastExperienceJobTitle { get; set; }
        public string LastEducationInstitution { get; set; }
        public DateTime? LastEducationDateFrom { get; set; }
        public DateTime? LastEducationDateTo { get; set; }
        public bool? LastEducationIsCurrent { get; set; }
        public string LastEducationStudyField { get; set; }
        /// <summary>
        /// A nullable bool with three states: true, false, or null when not set.
        /// </summary>
        public bool? UnifiedAdmission { get; set; }
        public string LastEducationLevelId { get; set; }
        public string ResumeStaticUrl { get; set; }

        public virtual ICollection<JobRepushRelation> JobRepushRelations { get; set; }
    }

}
