/*
 * Records one staff member's entry on a resume tag, with a description and a level, visible by
 * default.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeTagLog
    {
        public ResumeTagLog()
        {
        }

        /// <summary>
        /// staff and tag must not be null. Only the Staff reference is set, not StaffId, and
        /// ResumeId is left at 0 for the caller to fill.
        /// </summary>
        public ResumeTagLog(Staff staff,string dec,int level,ResumeTag tag) 
        {
            this.ResumeTagId = tag.Id;
            this.Staff = staff;
            StaffName = staff.Name;
            Description = dec ?? string.Empty;
            Level = level;
            CreatedTime = DateTime.Now;
            Display = true;
        }

        public int Id { get; set; }

        public int ResumeTagId { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public int Level { get; set; }

        public DateTime CreatedTime { get; set; }

        public bool Display { get; set; }

        public string Description { get; set; }

        public int ResumeId { get; set; }

        public virtual ResumeTag ResumeTag { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
