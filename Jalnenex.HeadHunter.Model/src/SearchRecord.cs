/*
 * Tracks one candidate search made by a staff member: the client and job being filled, the
 * candidate's contact details and the search time. Create stamps the creation time and
 * last-contact time with the same moment. LoadResume can pre-fill candidate and job fields from a
 * resume, and Check validates the required text fields. SetLaveEffectiveTime stores the remaining
 * validity in LaveEffectiveTime, and EffectiveTimeStr reads it back as a positive number.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    //搜索实体类
    public class SearchRecord : EntityBase
    {
        public static SearchRecord Create(Staff user, DateTime now)
        {
            return new SearchRecord{ CreatedTime=now, LastContactTime=now, Staff=user };
        }

        public int LaveEffectiveTime { get; set; }
        //保存生命期剩余时间
        public void SetLaveEffectiveTime(DateTime SearchTime, int effectiveTime)
        {
            // An effectiveTime of 0 gives 0 remaining hours without reading the clock.
            if (effectiveTime == 0)
            {
                LaveEffectiveTime = 0;
                return;
            }
            // Hours left until SearchTime plus effectiveTime, truncated toward zero. For a search
            // at 10:00 with 24 hours, read at 20:00 the same day, this gives 14. Once expired, the
            // value is replaced by minus effectiveTime, such as -24, so the sign marks expiry and
            // EffectiveTimeStr still shows 24. Less than an hour past expiry truncates to 0 and is
            // not marked.
            LaveEffectiveTime = (int)(SearchTime.AddHours(effectiveTime) - DateTime.Now).TotalHours;
            if (LaveEffectiveTime < 0)
            {
                LaveEffectiveTime = -effectiveTime;
            }
        }

        public bool AlreadyJoinJob { get; set; }
        /// <summary>
        /// Looks for a candidate with the ResumeId and JobId of the record passed in, not of this
        /// instance, and sets AlreadyJoinJob to whether one exists.
        /// </summary>
        public void SetAlreadyJoinJobVal(List<JobCandidate> jobCandidates, SearchRecord record)
        {
            if (jobCandidates.Any(a => a.ResumeId == record.ResumeId && a.JobId == record.JobId))
            {
                AlreadyJoinJob = true;
            }
            else
            {
                AlreadyJoinJob = false;
            }
        }

        public SearchRecord()
        {
            // Memos starts as an empty set, so a newly built record has an empty collection rather
            // than null.
            Memos = new HashSet<Memo>();
        }
        public string FrmSearchTime
        {
            get
            {
                return SearchTime.ToString("yyyy-MM-dd HH:mm");
            }
        }
        public int EffectiveTimeStr
        {
            get
            {
                return Math.Abs(LaveEffectiveTime);
            }

        }

        public string FrmSearchTimeFirst
        {
            get
            {
                return SearchTime.ToString("yyyy-MM-dd");
            }
        }

        public string FrmSearchTimeSecord
        {
            get
            {
                return SearchTime.ToString("HH:mm");
            }
        }

        public string CompanyName
        {
            get
            {
                // Returns an empty string when the staff member or their company is not loaded.
                if (this.Staff != null && this.Staff.Company != null)
                {
                    return this.Staff.Company.CompanyName;
                }
                return string.Empty;
            }
        }

        public int Id { get; set; }
        public int StaffId { get; set; }
        public string ClientName { get; set; }
        public string JobTitle { get; set; }
        public string ContactName { get; set; }
        public string Email { get; set; }
        public string CurrentJobTitle { get; set; }
        public string CurrentSalary { get; set; }
        public byte Status { get; set; }
        public System.DateTime SearchTime { get; set; }
        public byte Source { get; set; }
        public Nullable<int> ResumeId { get; set; }
        public string City { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public string PhoneNumber { get; set; }
        public System.DateTime LastContactTime { get; set; }
        public string SourceContent { get; set; }
        public string CurrentCompany { get; set; }
        public Nullable<int> ClientId { get; set; }
        public Nullable<int> JobId { get; set; }
        public Nullable<int> EffectiveTime { get; set; }

        public virtual ICollection<Memo> Memos { get; set; }
        public virtual Resume Resume { get; set; }
        public virtual Staff Staff { get; set; }

        public Nullable<int> LastReportId
        {
            get
            {
                // Null when no resume is attached or the resume has no reports; otherwise the Id
                // of the resume's LastResumeReport.
                if (this.Resume != null && this.Resume.Reports.Count > 0)
                {
                    return this.Resume.LastResumeReport.Id;
                }
                return null;
            }
        }

        public void UpdateLastContactTime(DateTime now)
        {
            LastContactTime = now;
        }

        //验证数据完整性
        public string Check()
        {
            // Each predicate is the failing case: the field is empty or over its limit, which is
            // 200 characters, or 50 for the contact name.
            return new Validator<SearchRecord>(this)   
              .Validate(s => string.IsNullOrEmpty(s.ClientName) || s.ClientName.Length > 200, "服务客户必须1-200字以内")
              .Validate(s => string.IsNullOrEmpty(s.JobTitle) || s.JobTitle.Length > 200, "寻猎职位必须1-200字以内")
              .Validate(s => string.IsNullOrEmpty(s.ContactName) || s.ContactName.Length > 50,"人选姓名必须1-50字以内")
              .Validate(s => string.IsNullOrEmpty(s.CurrentCompany) || s.CurrentCompany.Length > 200,"当前公司必须1-200字以内")
              .ErrorMessageString;
        }

        //从简历中自动填充信息
        public void LoadResume(Resume resume, GetCityTextByCode getCityTextDelegate)
        {
            // A null resume leaves the record unchanged.
            if (resume != null)
            {
                ResumeId = resume.ResumeId;
                Resume = resume;
                //从resume中取来项
                ContactName = resume.Name;
                Email = resume.Email;
                CurrentSalary = resume.AnnualSalary.ToString();
                // City is stored as the text that the caller's delegate returns for the resume's
                // location code.
                City = getCityTextDelegate(resume.LiveLocationId);
                PhoneNumber = resume.MobileNumber;
                CurrentCompany = resume.RecentCompany;
                CurrentJobTitle = resume.RecentJobTitle;

                //从JobCandidate中取
                var jobCandidate = resume.JobCandidates.OrderByDescending(j => j.CreatedTime).FirstOrDefault();
                // Client name and job title come from the resume's most recently created job
                // candidate. With no candidates, these two fields keep their previous values.
                if (jobCandidate != null)
                {
                    ClientName = jobCandidate.Job.Client.Name;
                    JobTitle = jobCandidate.Job.Title;
                }
            }
        }
        public delegate string GetCityTextByCode(string code);
    }
}
