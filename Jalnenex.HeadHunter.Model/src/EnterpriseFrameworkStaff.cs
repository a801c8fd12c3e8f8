/*
 * Holds one person in a company's department structure, with job title, on-job flag, entry period,
 * a resume id and an optional parent.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;

    public class EnterpriseFrameworkStaff
    {

        public int Id { get; set; }
        public int DepartmentId { get; set; }
        public string JobTitle { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        //在职
        public int IsOnJob { get; set; }
        public DateTime EntryFrom { get; set; }
        /// <summary>
        /// EntryTo may be null, while EntryFrom always holds a value, DateTime.MinValue if unset.
        /// </summary>
        public Nullable<System.DateTime> EntryTo { get; set; }
        public string Responsibility { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int ResumeId { get; set; }

        public Nullable<int> ParentId { get; set; }

        public virtual EnterpriseFrameworkDepartment EnterpriseFrameworkDepartment { get; set; }
    }
}
