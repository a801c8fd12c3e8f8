/*
 * Records one edit of a resume: who made it, when, and a snapshot of that staff member's name and
 * photo URLs, with the individual field changes attached through AddChange. The staff constructor
 * first fills defaults, then overwrites them from the staff when one is given. A log made without
 * staff therefore keeps an empty name, the default photos and a null StaffId.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeEditLog
    {
        /// <summary>
        /// Creates both collections so AddChange and the navigation sets can be used on a new,
        /// unsaved log.
        /// </summary>
        public ResumeEditLog()
        {
            this.ResumeEditLog_Change = new HashSet<ResumeEditLog_Change>();
            ResumeContributionLogs = new HashSet<ResumeContributionLog>();
        }

        /// <summary>
        /// resume must not be null, since its ResumeId is read; staff may be null.
        /// </summary>
        public ResumeEditLog(Staff staff, Resume resume) : this()
        {
            SetDefault();
            this.ResumeId = resume.ResumeId;

            // Photo URLs are copied exactly as they are on the staff, so null values there replace
            // the defaults.
            if (staff != null)
            {
                StaffId = staff.StaffId;
                this.Staff = staff;
                StaffName = staff.Name;
                StaffBigPhotoUrl = staff.BigPictureUrl;
                StaffFullPhotoUrl = staff.FullPictureUrl;
                StaffMiddlePhotoUrl = staff.MiddlePictureUrl;
                StaffSmallPhotoUrl = staff.SmallPictureUrl;
                IsAutoUpdate = 0;
            }

            // This call goes through this.Staff, so it only runs when a staff was given.
            if (this.Staff != null)
                this.Staff.InitStaffCredit();
        }

        private void SetDefault()
        {
            this.Staff = this.Staff;
            StaffName = string.Empty;
            // Local time of construction, taken when SetDefault runs.
            this.Date = DateTime.Now;
            StaffBigPhotoUrl = "/static/images/defaultphoto_big.gif";
            StaffMiddlePhotoUrl = "/static/images/defaultphoto_middle.gif";
            StaffSmallPhotoUrl = "/static/images/defaultphoto_small.gif";
            StaffFullPhotoUrl = string.Empty;
            IsAutoUpdate = 0;
        }

        public void AddChange(ResumeEditLog_Change change)
        {
            ResumeEditLog_Change.Add(change);
        }

        public int Id { get; set; }

        public int? StaffId { get; set; }

        public int ResumeId { get; set; }

        public DateTime Date { get; set; }

        public string StaffName { get; set; }

        public string StaffMiddlePhotoUrl { get; set; }

        public string StaffSmallPhotoUrl { get; set; }

        public string StaffBigPhotoUrl { get; set; }

        public string StaffFullPhotoUrl { get; set; }

        public int? IsAutoUpdate { get; set; }

        public virtual ICollection<ResumeEditLog_Change> ResumeEditLog_Change { get; set; }

        public virtual ICollection<ResumeContributionLog> ResumeContributionLogs { get; set; }

        public virtual Staff Staff { get; set; }
    }
}
