/*
 * An education entry of a resume that validates itself and writes field-level edits into a
 * ResumeEditLog. Add and delete log one parent Edu entry and then one child per tracked field,
 * each child referencing the parent; update logs children only for fields that differ and appends
 * the parent last, only if something changed. The tracked fields are start date, the combined
 * current-flag-and-end-date string from FrmDateTo, institution, study field, and EducationLevel's
 * level and MBA status. The constructor fills strings, dates and EducationLevel so these
 * comparisons start from non-null values.
 */
using System;
using System.Collections.Generic;
using HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
	public class ResumeEducation : EntityBase, ISortOrder
	{
		/// <summary>
		/// Value equality over the six tracked fields only; Id, ResumeId, SortOrder and the
		/// nullable flag fields are ignored, so records differing only there compare equal. A null
		/// EducationLevel on either side throws NullReferenceException.
		/// </summary>
		public override bool Equals(object obj)
		{
			ResumeEducation oEducation = obj as ResumeEducation;
            if (oEducation == null) return false;

            return oEducation.StudyField == this.StudyField && 
                     oEducation.IsCurrent == this.IsCurrent && 
                     oEducation.Institution == this.Institution && 
                     oEducation.DateFrom == this.DateFrom && 
                     oEducation.DateTo == this.DateTo && 
                     oEducation.EducationLevel.EducationLevel == this.EducationLevel.EducationLevel;
		}

        /// <summary>
        /// Each rule whose predicate is true adds its message to ErrorMessageString. DateTo may
        /// stay at MinValue when IsCurrent is true, and length rules only run on non-empty text, so
        /// a 201-character Institution trips just the 200-character message.
        /// </summary>
        public string Check()
        {
            var v = new Validator<ResumeEducation>(this);
            v.Validate(s => s.DateFrom == DateTime.MinValue, "请输入开始时间！");
            v.Validate(s => s.DateTo == DateTime.MinValue && s.IsCurrent == false, "请输入结束时间！");
            v.Validate(s => string.IsNullOrEmpty(s.Institution), "请输入学校机构！");
            v.Validate(s => !string.IsNullOrEmpty(s.Institution) && s.Institution.Length > 200, "学校机构必须在200字符以内！");
            v.Validate(s => string.IsNullOrEmpty(s.StudyField), "请输入专业课程！");
            v.Validate(s => !string.IsNullOrEmpty(s.StudyField) && s.StudyField.Length > 200, "专业课程必须200字符以内！");
            return v.ErrorMessageString;
        }

        public int Index { get; set; }
        /// <summary>
        /// Alias of EducationId, so writing either name changes the same value.
        /// </summary>
        public int Id
        {
            get
            {
                return EducationId;
            }
            set
            {
                EducationId = value;
            }
        }

		/// <summary>
		/// The parent is added before its children and passed to each one, linking them; every old
		/// value is empty. EducationLevel?. yields null for both level values when EducationLevel
		/// is null.
		/// </summary>
		internal void CreateChangeOfAdd(ResumeEditLog log, bool allowScore = true)
		{
            var parent = ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Edu, null, this.ResumeId, this.Id, string.Empty, string.Empty);

            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Edu_DateFrom, parent, this.ResumeId, this.Id, string.Empty, this.DateFrom.ToString("yyyy-MM-dd")));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Edu_DateTo, parent, this.ResumeId, this.Id, string.Empty, this.FrmDateTo()));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Edu_Institution, parent, this.ResumeId, this.Id, string.Empty, this.Institution));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Edu_StudyField, parent, this.ResumeId, this.Id, string.Empty, this.StudyField));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(4, parent, this.ResumeId, this.Id, string.Empty, this.EducationLevel?.EducationLevel));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.Edu_MBAStatus, parent, this.ResumeId, this.Id, string.Empty, this.EducationLevel?.MBAStatus));
        }

        /// <summary>
        /// Joins IsCurrent and DateTo as "True|" or "False|" plus the yyyy-MM-dd date, so changing
        /// only the current flag still changes the string and counts as an end-date edit.
        /// </summary>
        public string FrmDateTo()
        {
            return string.Format("{0}|{1}", IsCurrent, DateTo.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// this is the stored record and s the incoming one: each child logs this's value as old
        /// and s's as new. The parent is built first so children can reference it, but is appended
        /// after them and only when flag shows a child was logged; identical inputs add nothing.
        /// </summary>
        internal void CreateChangeOfUpdate(ResumeEditLog log, ResumeEducation s, bool allowScore = true)
		{
            var parent = ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Edu, null, this.ResumeId, this.Id, string.Empty, string.Empty);
            bool flag = false;
            List<int> lstype = new List<int>();
			if (this.DateFrom != s.DateFrom)
			{
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Edu_DateFrom, parent, this.ResumeId, this.Id, this.DateFrom.ToString("yyyy-MM-dd"), s.DateFrom.ToString("yyyy-MM-dd")));
                lstype.Add(ResumePropertyCodeDefine.Edu_DateFrom);
			}

            if (!this.FrmDateTo().Equals(s.FrmDateTo()))
			{
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Edu_DateTo, parent, this.ResumeId, this.Id, this.FrmDateTo(), s.FrmDateTo()));
                lstype.Add(ResumePropertyCodeDefine.Edu_DateTo);
			}

			// Calling Equals on this.Institution throws if it is null; the constructor's empty
			// default avoids that unless a caller assigns null.
			if (!this.Institution.Equals(s.Institution))
			{
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Edu_Institution, parent, this.ResumeId, this.Id, this.Institution, s.Institution));
                lstype.Add(ResumePropertyCodeDefine.Edu_Institution);
			}

			if (!this.StudyField.Equals(s.StudyField))
			{
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Edu_StudyField, parent, this.ResumeId, this.Id, this.StudyField, s.StudyField));
                lstype.Add(ResumePropertyCodeDefine.Edu_StudyField);
			}

			// Level and MBA status are read through EducationLevel without null checks, so both
			// records need a non-null EducationLevel here.
			if (this.EducationLevel.EducationLevel != s.EducationLevel.EducationLevel)
			{
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(4, parent, this.ResumeId, this.Id, this.EducationLevel.EducationLevel, s.EducationLevel.EducationLevel));
                lstype.Add(ResumePropertyCodeDefine.Edu_EducationLevel);
			}
			if (this.EducationLevel.MBAStatus != s.EducationLevel.MBAStatus)
			{
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.Edu_MBAStatus, parent, this.ResumeId, this.Id, this.EducationLevel.MBAStatus, s.EducationLevel.MBAStatus));
                lstype.Add(ResumePropertyCodeDefine.Edu_MBAStatus);
			}
            if (flag)
            {
                log.AddChange(parent);
            }
		}

		/// <summary>
		/// Runs the same six comparisons as CreateChangeOfUpdate without touching the log,
		/// returning true if any one differs; the same null rules apply.
		/// </summary>
		internal bool IsChangeOfUpdate(ResumeEditLog log, ResumeEducation s, bool allowScore = true)
		{
			bool flag = false;
            List<int> lstype = new List<int>();
			if (this.DateFrom != s.DateFrom)
			{
                flag = true;
			}

			if (!this.FrmDateTo().Equals(s.FrmDateTo()))
			{
                flag = true;
			}

			if (!this.Institution.Equals(s.Institution))
			{
                flag = true;
			}

			if (!this.StudyField.Equals(s.StudyField))
			{
                flag = true;
			}

			if (this.EducationLevel.EducationLevel != s.EducationLevel.EducationLevel)
			{
                flag = true;
			}
			if (this.EducationLevel.MBAStatus != s.EducationLevel.MBAStatus)
			{
                flag = true;
			}
            return flag;
        }

        /// <summary>
        /// Mirror of the add path: parent first, then one child per field with the current value as
        /// old and empty as new. Here EducationLevel is dereferenced directly and must not be null.
        /// </summary>
        internal void CreateChangeOfDelete(ResumeEditLog log, bool allowScore = true)
        {
            var parent = ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Edu, null, this.ResumeId, this.Id, string.Empty, string.Empty);
            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Edu_DateFrom, parent, this.ResumeId, this.Id, this.DateFrom.ToString("yyyy-MM-dd"), string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Edu_DateTo, parent, this.ResumeId, this.Id, this.FrmDateTo(), string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Edu_Institution, parent, this.ResumeId, this.Id, this.Institution, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Edu_StudyField, parent, this.ResumeId, this.Id, this.StudyField, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(4, parent, this.ResumeId, this.Id, this.EducationLevel.EducationLevel, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.Edu_MBAStatus, parent, this.ResumeId, this.Id, this.EducationLevel.MBAStatus, string.Empty));
        }

        /// <summary>
        /// Empty strings and DateTime.MinValue keep comparisons off null and let Check detect unset
        /// dates; SortOrder starts at 1.
        /// </summary>
        public ResumeEducation()
        {
            IsCurrent = false;
            Institution = "";
            StudyField = "";
            SortOrder = 1;
            DateFrom = DateTime.MinValue;
            DateTo = DateTime.MinValue;
            this.EducationLevel = new EducationLevelInfo();
        }

        public int EducationId { get; set; }

        public int ResumeId { get; set; }

        public bool IsCurrent { get; set; }

        public string Institution { get; set; }

        public string StudyField { get; set; }

        /// <summary>
        /// Stored as a byte, so the order value is limited to 0 through 255.
        /// </summary>
        public byte SortOrder { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public int? Type { get; set; }

        public bool? UnifiedAdmission { get; set; }

        public int? SystemEducationtId { get; set; }

        public int CountryType { get; set; }

        public bool? Is985 { get; set; }

        public bool? Is211 { get; set; }

        public bool? IsDouble { get; set; }

        public bool? QS500 { get; set; }

        public bool? QS200 { get; set; }

        public bool? QS100 { get; set; }

        public bool? IsMinBan { get; set; }

        public bool? IsDuLiYuanXiao { get; set; }

        public bool? IsYiBen { get; set; }

        public bool? IsErBen { get; set; }

        public bool? IsBaDaMeiYuan { get; set; }

        public EducationLevelInfo EducationLevel { get; set; }

        public virtual Resume Resume { get; set; }
	}
}
