/*
 * A snapshot of a resume recommended for a job, storing display-ready text for last update,
 * education, location, status and gender instead of references, so it keeps those values as they
 * were when saved.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeRecommendRecord
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public int ResumeId { get; set; }
        public int JobManagerStaffId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Kept as preformatted text rather than a DateTime, so it cannot be compared or sorted as
        /// a date.
        /// </summary>
        public string LastUpdatedTimeText { get; set; }
        public int Age { get; set; }
        public int WorkExperience { get; set; }
        public string JobTitle { get; set; }
        public string EducationLeveText { get; set; }
        public string LiveLocationText { get; set; }
        public string StatusText { get; set; }
        public string CompanyFullName { get; set; }
        public string Photo { get; set; }
        public string GenderText { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Whether the recommendation has been sent; a new record starts as false.
        /// </summary>
        public bool IsSend { get; set; }
        public string StaffJobTitle { get; set; }
    }
}
