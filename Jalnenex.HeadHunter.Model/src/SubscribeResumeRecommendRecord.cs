/*
 * Stores a resume summary prepared for a manager staff id: display texts for update time,
 * education, location, status and gender, plus age, experience and title, with an IsSend flag and
 * target email.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class SubscribeResumeRecommendRecord
    {
        public int Id { get; set; }
        public int ResumeId { get; set; }
        public int ManagerStaffId { get; set; }
        public string Name { get; set; }
        public string LastUpdatedTimeText { get; set; }
        public int Age { get; set; }
        public int WorkExperience { get; set; }
        public string JobTitle { get; set; }
        public string EducationLeveText { get; set; }
        public string LiveLocationText { get; set; }
        public string StatusText { get; set; }
        public string GenderText { get; set; }
        public System.DateTime CreateDate { get; set; }
        /// <summary>
        /// IsSend is a plain bool, so it starts false on a new instance.
        /// </summary>
        public bool IsSend { get; set; }
        public string Title { get; set; }
        public string EmailAccount { get; set; }
        public string StaffName { get; set; }
    }
}
