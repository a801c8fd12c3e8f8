/*
 * Represents a recruitment post with salary, location, status and support count, plus the supports
 * and person records attached to it. Validate checks the video URL of effective posts. The two
 * Synchro methods copy values in and derive IsFinish from a sub-status id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class JobRecruit : EntityBase
    {
        public string Validate()
        {
            // The condition is true when the post's status is Effective and its video URL is
            // missing, shorter than 10 or longer than 200 characters. For example, a 9-character
            // URL on an effective post meets it, and a 10-character one does not. A null Status
            // counts as 0 through GetValueOrDefault.
            return new Validator<JobRecruit>(this).Validate(
                   s => (s.Status.GetValueOrDefault() == (int)RecruitStatus.Effective)
                   && (string.IsNullOrEmpty(s.JobVideoUrl) || s.JobVideoUrl.Length < 10 || s.JobVideoUrl.Length > 200),
                   "视频输入地址有误"
                  ).ErrorMessageString;
        }

        /// <summary>
        /// 同步岗位特别属性
        /// </summary>
        public void SynchroJobRecruit(int salaryFrom, int salaryTo, string jobDescription, short yearsExperience, string educationLevelId,string jobTitle, int status, int subStatusId)
        {
            this.SalaryFrom = salaryFrom;
            this.SalaryTo = salaryTo;
            this.JobDescription = jobDescription;
            this.YearsExperience = yearsExperience;
            this.EducationLevelId = educationLevelId;
            this.JobTitle = jobTitle;
            this.Status = status;
            
            // IsFinish is true only when subStatusId is in JobStatus.IsContinuingStatus and false
            // otherwise, so it always ends up non-null.
            if (JobStatus.IsContinuingStatus.Contains(subStatusId))
            {
                this.IsFinish = true;
            }
            else
            {
                this.IsFinish = false;
            }
        }
        /// <summary>
        /// Uses the same status and IsFinish logic as SynchroJobRecruit but leaves salary, title
        /// and description untouched.
        /// </summary>
        public void SynchroJobRecruitStatus(int status, int subStatusId)
        {
            this.Status = status;

            if (JobStatus.IsContinuingStatus.Contains(subStatusId))
            {
                this.IsFinish = true;
            }
            else
            {
                this.IsFinish = false;
            }
        }

        public JobRecruit()
        {
            // Both collections start empty, so callers can add to them without a null check.
            this.JobRecruitSupports = new HashSet<JobRecruitSupport>();
            this.PersonRecruits = new HashSet<PersonRecruit>();
        }

        public int Id { get; set; }
        public string JobVideoUrl { get; set; }
        public string JobTitle { get; set; }
        public int? SalaryFrom { get; set; }
        public int? SalaryTo { get; set; }
        public string JobDescription { get; set; }
        public string LocationId { get; set; }
        public string LocationName { get; set; }
        public string WorkAddress { get; set; }
        public short? YearsExperience { get; set; }
        public string EducationLevelId { get; set; }
        public decimal? Longitude { get; set; }
        public decimal? Latitude { get; set; }
        public int? SupportAmount { get; set; }
        public int? Status { get; set; }
        public int ClientRecruitId { get; set; }
        public int? CompanyId { get; set; }
        public int? JobId { get; set; }
        public DateTime? CreateTime { get; set; }
        public bool? IsFinish { get; set; }

        public virtual ClientRecruit ClientRecruit { get; set; }
        public virtual ICollection<JobRecruitSupport> JobRecruitSupports { get; set; }
        public virtual ICollection<PersonRecruit> PersonRecruits { get; set; }
    }
}
