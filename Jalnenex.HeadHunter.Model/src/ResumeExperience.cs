/*
 * A work-experience entry of a resume that validates itself, turns null strings into empty ones
 * and records field-level edits in a ResumeEditLog. Add and delete write a parent Exp entry and
 * then eight child entries that reference it. Update compares the stored record with an incoming
 * one, writes a child for each differing field and appends the parent last only when at least one
 * child was written. IsChangeOfUpdate repeats most of those comparisons without logging, and
 * Equals defines duplicates by dates, current flag, job title and company.
 */
using System;
using System.Collections.Generic;
using HeadHunter.FrameWork;
using HeadHunter.FrameWork.Extensions;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
	public class ResumeExperience : EntityBase, ISortOrder
	{
        /// <summary>
        /// Strings compared in the update path start empty so the Equals calls on them don't hit
        /// null; Duty and the text fields are not set here, and ExpCheck covers Duty.
        /// </summary>
        public ResumeExperience()
        {
            Company = string.Empty;
            DateFrom = DateTime.MinValue;
            DateTo = DateTime.MinValue;
            IsCurrent = false;
            Description = string.Empty;
            IndustryId = string.Empty;
            JobTitle = string.Empty;
            OccupationId = string.Empty;
        }

        public string NewOccupationText { get; set; }

        /// <summary>
		/// 如果公司名称和时间一样 则认为重复
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Besides company and dates, IsCurrent and JobTitle must also match; description,
            // industry, occupation and Id play no part, so an edited description still counts as
            // the same experience.
            ResumeExperience oExp = obj as ResumeExperience;
            if (oExp == null) return false;
            return oExp.DateFrom == DateFrom &&
                   oExp.DateTo == DateTo &&
                   oExp.IsCurrent == IsCurrent &&
                   oExp.JobTitle == JobTitle &&
                   oExp.Company == Company;
        }

        /// <summary>
        /// Parent first, then eight children with empty old values. IsInternshipExperience maps
        /// false to "否" and both true and null to "是", since only an exact false passes the test.
        /// </summary>
        public void CreateChangeOfAdd(ResumeEditLog log, bool allowScore = true)
		{
            var parent = ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp, null, this.ResumeId, this.Id, string.Empty, string.Empty);

            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp_DateFrom, parent, this.ResumeId, this.Id, string.Empty, this.DateFrom.ToString("yyyy-MM-dd")));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp_DateTo, parent, this.ResumeId, this.Id, string.Empty, this.FrmDateTo()));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp_Company, parent, this.ResumeId, this.Id, string.Empty, this.Company));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp_Description, parent, this.ResumeId, this.Id, string.Empty, this.Description));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp_IndustryId, parent, this.ResumeId, this.Id, string.Empty, this.IndustryId));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp_JobTitle, parent, this.ResumeId, this.Id, string.Empty, this.JobTitle));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp_OccupationId, parent, this.ResumeId, this.Id, string.Empty, this.OccupationId));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Exp_IsInternshipExperience, parent, this.ResumeId, this.Id, string.Empty, this.IsInternshipExperience == false ? "否" : "是"));
        }

		/// <summary>
		/// Same layout as CreateChangeOfAdd, but each child carries the current value as old and
		/// empty as new, with the same internship mapping.
		/// </summary>
		public void CreateChangeOfDelete(ResumeEditLog log, bool allowScore = true)
		{
            var parent = ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp, null, this.ResumeId, this.Id, string.Empty, string.Empty);
            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp_DateFrom, parent, this.ResumeId, this.Id, this.DateFrom.ToString("yyyy-MM-dd"), string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp_DateTo, parent, this.ResumeId, this.Id, this.FrmDateTo(), string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp_Company, parent, this.ResumeId, this.Id, this.Company, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp_Description, parent, this.ResumeId, this.Id, this.Description, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp_IndustryId, parent, this.ResumeId, this.Id, this.IndustryId, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp_JobTitle, parent, this.ResumeId, this.Id, this.JobTitle, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp_OccupationId, parent, this.ResumeId, this.Id, this.OccupationId, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Exp_IsInternshipExperience, parent, this.ResumeId, this.Id, this.IsInternshipExperience == false ? "否" : "是", string.Empty));
        }



        /// <summary>
        /// this is the stored record and newExp the incoming one; each child logs this's value as
        /// old and newExp's as new. The parent is appended after its children and only if flag was
        /// set, so an unchanged record leaves the log untouched.
        /// </summary>
        public void CreateChangeOfUpdate(ResumeEditLog log, ResumeExperience newExp, bool allowScore = true)
		{
            var parent = ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp, null, this.ResumeId, this.Id, string.Empty, string.Empty);
            bool flag = false;
            List<int> lstype = new List<int>();
            if (newExp.DateFrom != this.DateFrom)
            {
                lstype.Add(ResumePropertyCodeDefine.Exp_DateFrom);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp_DateFrom, parent, this.ResumeId, this.Id, this.DateFrom.ToString("yyyy-MM-dd"), newExp.DateFrom.ToString("yyyy-MM-dd")));
            }
            // Compared as bool?, so null versus false counts as a change and is logged as "是" to
            // "否".
            if (newExp.IsInternshipExperience != this.IsInternshipExperience)
            {
                flag = true;
                lstype.Add(ResumePropertyCodeDefine.Exp_IsInternshipExperience);
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp_IsInternshipExperience, parent, this.ResumeId, this.Id, this.IsInternshipExperience == false ? "否" : "是", newExp.IsInternshipExperience == false ? "否" : "是"));
            }
            if (!newExp.FrmDateTo().Equals(this.FrmDateTo()))
			{
                lstype.Add(ResumePropertyCodeDefine.Exp_DateTo);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp_DateTo, parent, this.ResumeId, this.Id, this.FrmDateTo(), newExp.FrmDateTo()));
            }

			if (!newExp.Company.Equals(Company))
			{
                lstype.Add(ResumePropertyCodeDefine.Exp_Company);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp_Company, parent, this.ResumeId, this.Id, Company, newExp.Company));
            }

			// A differing Description is always logged; it joins lstype only when Levenshtein(...)
			// times 100 is below 80.
			if (!newExp.Description.Equals(Description))
			{
				if (Algorithms.Levenshtein(newExp.Description, Description) * 100 < 80)
				{
                    lstype.Add(ResumePropertyCodeDefine.Exp_Description);
				}
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp_Description, parent, this.ResumeId, this.Id, Description, newExp.Description));
            }

			// Uses the string == operator, which tolerates null, unlike the Equals calls on
			// Company, Description and JobTitle that throw when newExp's value is null.
			if (newExp.IndustryId != IndustryId)
			{
				lstype.Add(ResumePropertyCodeDefine.Exp_IndustryId);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp_IndustryId, parent, this.ResumeId, this.Id, IndustryId, newExp.IndustryId));
			}

			if (!newExp.JobTitle.Equals(JobTitle))
			{
				lstype.Add(ResumePropertyCodeDefine.Exp_JobTitle);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp_JobTitle, parent, this.ResumeId, this.Id, JobTitle, newExp.JobTitle));
			}
			// Occupation values are compared after CastTo(0) on both sides rather than as raw
			// strings, while the log keeps the raw strings.
			if (!newExp.OccupationId.CastTo(0).Equals(OccupationId.CastTo(0)))
			{
                lstype.Add(ResumePropertyCodeDefine.Exp_OccupationId);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Exp_OccupationId, parent, this.ResumeId, this.Id, this.OccupationId, newExp.OccupationId));
            }
            if (flag)
            {
                log.AddChange(parent);
            }
		}

		/// <summary>
		/// Checks the same fields as CreateChangeOfUpdate except IsInternshipExperience, so a
		/// change to that flag alone returns false here; log is never written.
		/// </summary>
		public bool IsChangeOfUpdate(ResumeEditLog log, ResumeExperience newExp, bool allowScore = true)
		{
            var flag = false;             
            if (newExp.DateFrom != this.DateFrom)
            {
                flag = true;
            }
            if (!newExp.FrmDateTo().Equals(this.FrmDateTo()))
            {
                flag = true;
            }
            if (!newExp.Company.Equals(Company))
            {
                flag = true;
            }
            if (!newExp.Description.Equals(Description))
            {
                flag = true;
            }
            if (newExp.IndustryId != IndustryId)
            {
                flag = true;
            }
            if (!newExp.JobTitle.Equals(JobTitle))
            {
                flag = true;
            }
            if (!newExp.OccupationId.CastTo(0).Equals(OccupationId.CastTo(0)))
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Same IsCurrent|yyyy-MM-dd format as the education entry, so toggling IsCurrent alone
        /// shows up as an end-date change.
        /// </summary>
        public string FrmDateTo()
        {
            return string.Format("{0}|{1}", IsCurrent, DateTo.ToString("yyyy-MM-dd"));
        }
        public int Id
        {
            get
            {
                return ExperienceId;
            }
            set
            {
                ExperienceId = value;
            }
        }
        public int Index { get; set; }

        public string Industry { get; set; }

	    /// <summary>
	    /// The last three rules read this instead of the lambda argument, which is the same object
	    /// here. No length limits apply, and DateTo may stay at MinValue when IsCurrent is true.
	    /// </summary>
	    public string Check()
	    {
	        var v = new Validator<ResumeExperience>(this);
	        v.Validate(s => s.DateFrom == DateTime.MinValue, "请输入开始时间");
			v.Validate(s => s.DateTo == DateTime.MinValue && s.IsCurrent == false, "请输入结束时间");
	        v.Validate(s => String.IsNullOrEmpty(Company), "请输入所在公司");
			v.Validate(s => String.IsNullOrEmpty(JobTitle), "请输入职位名称");
			v.Validate(s => String.IsNullOrEmpty(Description), "请输入职位业绩");
	        return v.ErrorMessageString;
	    }

        /// <summary>
        /// Replaces null with empty for the strings the update path calls Equals on, plus Duty, so
        /// records loaded with nulls can be compared afterwards without throwing.
        /// </summary>
        public void ExpCheck()
        {
            if (string.IsNullOrEmpty(this.JobTitle)) this.JobTitle = "";
            if (string.IsNullOrEmpty(this.Duty)) this.Duty = "";
            if (string.IsNullOrEmpty(this.Description)) this.Description = ""; ;
            if (string.IsNullOrEmpty(this.Company)) this.Company = "";
            if (string.IsNullOrEmpty(this.IndustryId)) this.IndustryId = ""; ;
            if (string.IsNullOrEmpty(this.OccupationId)) this.OccupationId = ""; ;
        }

        /// <summary>
        /// Backing value for Id.
        /// </summary>
        public int ExperienceId { get; set; }

        public int ResumeId { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public bool IsCurrent { get; set; }

        public string Company { get; set; }

        public string IndustryId { get; set; }

        public string OccupationId { get; set; }

        public string JobTitle { get; set; }

        public string Description { get; set; }

        public byte SortOrder { get; set; }

        public int? NewOccupationId { get; set; }

        public int? SystemExperienceId { get; set; }

        public string Duty { get; set; }

        public int? SubordinatesCount { get; set; }

        public string IndustryText { get; set; }

        public string OccupationText { get; set; }

        public bool? IsInternshipExperience { get; set; }

        public bool? Is500Qiang { get; set; }

        public bool? IsHighTech { get; set; }

        public bool? IsListed { get; set; }

        public bool? IsLittleGiant { get; set; }

        public bool? IsSOE { get; set; }

        /// <summary>
        /// 经历完整度（贡献度编号 23 至 26）
        /// </summary>
        public int ExpDegree { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
