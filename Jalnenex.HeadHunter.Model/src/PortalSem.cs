/*
 * One submission carrying contact details, gender, a hoped-for position, a recruiting position and
 * current salary as both a number and text, and owning any number of PortalSemFile rows.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;
    
    public class PortalSem
    {
        /// <summary>
        /// The file collection starts empty, so files can be added to a new record without a null
        /// check.
        /// </summary>
        public PortalSem()
        {
            this.PortalSemFiles = new HashSet<PortalSemFile>();
        }
    
        public int SemId { get; set; }
        public string MobileNumber { get; set; }
        public int Gender { get; set; }
        public string HopePosition { get; set; }
        public int CurrentSalary { get; set; }
        public string CurrentSalaryText { get; set; }
        public string Name { get; set; }
        public string CompanyName { get; set; }
        public string RecruitPosition { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int SemType { get; set; }
    
        public virtual ICollection<PortalSemFile> PortalSemFiles { get; set; }
    }
}
