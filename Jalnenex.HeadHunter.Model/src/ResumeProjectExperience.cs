/*
 * A project entry of a resume that builds on ProjectExperience and records its edits in a
 * ResumeEditLog. Add and delete write a parent ProExp entry and then six children: start date,
 * FrmDateTo end value, duty, job title, performance and project name. Update compares against an
 * incoming record, logs a child per differing field and appends the parent only when something
 * changed; it can also add a zero-score tip for the log's staff. Equals treats entries with the
 * same name, dates, current flag and job title as duplicates.
 */
using System;
using System.Collections.Generic;
using HeadHunter.FrameWork;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    public class ResumeProjectExperience : ProjectExperience
    {
        /// <summary>
        /// Strings used in Equals-based comparisons start empty and RecordTime starts at MinValue;
        /// ProjectIntroduction is left for ProExpCheck.
        /// </summary>
        public ResumeProjectExperience()
        {
            DateFrom = DateTime.MinValue;
            DateTo = DateTime.MinValue;
            IsCurrent = false;
            Duty = string.Empty;
            JobTitle = string.Empty;
            Performance = string.Empty;
            ProjectName = string.Empty;
            RecordTime = DateTime.MinValue;
        }

        /// <summary>
        /// 如果项目名称和时间一样 则认为重复
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Beyond name and dates, IsCurrent and JobTitle must match too; Duty, Performance and
            // Id are ignored.
            ResumeProjectExperience oExp = obj as ResumeProjectExperience;
            if (oExp == null) return false;
            return oExp.ProjectName == this.ProjectName &&
                   oExp.IsCurrent == this.IsCurrent &&                 
                   oExp.JobTitle == this.JobTitle &&
                   oExp.DateFrom == this.DateFrom &&
                   oExp.DateTo == this.DateTo;
        }


        /// <summary>
        /// Factory that sets only RecordTime; everything else keeps the constructor defaults.
        /// </summary>
        public static ResumeProjectExperience CreateNew(DateTime dateTime)
        {
            return new ResumeProjectExperience()
                       {
                           RecordTime = dateTime,
                       };
        }



        /// <summary>
        /// Parent first, then six children with empty old values, each referencing the parent.
        /// </summary>
        public void CreateChangeOfAdd(ResumeEditLog log, bool allowScore = true)
        {
			var parent = ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ProExp, null, this.ResumeId, this.Id, string.Empty, string.Empty);
            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ProExp_DateFrom, parent, this.ResumeId, this.Id, string.Empty, this.DateFrom.ToString("yyyy-MM-dd")));
			log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ProExp_DateTo, parent, this.ResumeId, this.Id, string.Empty, this.FrmDateTo()));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ProExp_Duty, parent, this.ResumeId, this.Id, string.Empty, this.Duty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ProExp_JobTitle, parent, this.ResumeId, this.Id, string.Empty, this.JobTitle));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ProExp_Performance, parent, this.ResumeId, this.Id, string.Empty, this.Performance));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfAdd(ResumePropertyCodeDefine.ProExp_ProjectName, parent, this.ResumeId, this.Id, string.Empty, this.ProjectName));
        }

        public void CreateChangeOfDelete(ResumeEditLog log, bool allowScore = true)
        {
			var parent = ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ProExp, null, this.ResumeId, this.Id, string.Empty, string.Empty);
            log.AddChange(parent);
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ProExp_DateFrom, parent, this.ResumeId, this.Id, this.DateFrom.ToString("yyyy-MM-dd"), string.Empty));
			log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ProExp_DateTo, parent, this.ResumeId, this.Id, this.FrmDateTo(), string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ProExp_Duty, parent, this.ResumeId, this.Id, this.Duty, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ProExp_JobTitle, parent, this.ResumeId, this.Id, this.JobTitle, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ProExp_Performance, parent, this.ResumeId, this.Id, this.Performance, string.Empty));
            log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfDelete(ResumePropertyCodeDefine.ProExp_ProjectName, parent, this.ResumeId, this.Id, this.ProjectName, string.Empty));
        }


        /// <summary>
        /// Here exp's value goes in the old-value slot and this's in the new-value slot for every
        /// child, the reverse of the experience and education updates, so callers must pass the
        /// records in the matching order. The parent is appended last and only when flag was set.
        /// </summary>
        public void CreateChangeOfUpdate(ResumeEditLog log, ResumeProjectExperience exp, bool allowScore = true)
        {
            var parent = ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ProExp, null, this.ResumeId, this.Id, string.Empty, string.Empty);
            bool flag = false;
            List<int> lstype = new List<int>();
            if (exp.DateFrom != this.DateFrom)
            {
                lstype.Add(ResumePropertyCodeDefine.ProExp_DateFrom);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ProExp_DateFrom, parent, this.ResumeId, this.Id, exp.DateFrom.ToString("yyyy-MM-dd"), this.DateFrom.ToString("yyyy-MM-dd")));

			}

			if (!exp.FrmDateTo().Equals(this.FrmDateTo()))
			{
				lstype.Add(ResumePropertyCodeDefine.ProExp_DateTo);
				flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ProExp_DateTo, parent, this.ResumeId, this.Id, exp.FrmDateTo(), this.FrmDateTo()));
			}

			// When Levenshtein(...) times 100 is 80 or more, nothing goes into lstype and a
			// zero-score InCome tip is added to log.Staff.Tips instead, so log.Staff must be
			// non-null on that path; the change itself is logged either way.
			if (!exp.Duty.Equals(this.Duty))
			{
				if (Algorithms.Levenshtein(exp.Duty, this.Duty) * 100 < 80)
				{
					lstype.Add(ResumePropertyCodeDefine.ProExp_Duty);
				}
				else
				{
                    log.Staff.Tips.Add(new TipScoreItem
                                 {
                                     Description = "编辑了项目经历业绩职责，您编辑的内容重合度大于80%",
                                     Score = 0,
                                     ScoreType =ScoreType.InCome
                                 });
				}
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ProExp_Duty, parent, this.ResumeId, this.Id, exp.Duty, this.Duty));
			}

			if (!exp.JobTitle.Equals(this.JobTitle))
			{
                lstype.Add(ResumePropertyCodeDefine.ProExp_JobTitle);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ProExp_JobTitle, parent, this.ResumeId, this.Id, exp.JobTitle, this.JobTitle));
			}

			// Performance uses the same threshold but adds no tip.
			if (!exp.Performance.Equals(this.Performance))
			{
				if (Algorithms.Levenshtein(exp.Performance, this.Performance) * 100 < 80)
				{
					lstype.Add(ResumePropertyCodeDefine.ProExp_Performance);
				}
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ProExp_Performance, parent, this.ResumeId, this.Id, exp.Performance, this.Performance));
            }

			if (!exp.ProjectName.Equals(this.ProjectName))
			{
                lstype.Add(ResumePropertyCodeDefine.ProExp_ProjectName);
                flag = true;
                log.AddChange(ResumeEditLog_Change.CreateResumeEditLogOfUpdate(ResumePropertyCodeDefine.ProExp_ProjectName, parent, this.ResumeId, this.Id, exp.ProjectName, this.ProjectName));
            }
            if (flag)
            {
                log.AddChange(parent);
            }
        }

        /// <summary>
        /// Private here, unlike the public versions on the other entries; same IsCurrent|date
        /// format.
        /// </summary>
        private string FrmDateTo()
        {
            return string.Format("{0}|{1}", IsCurrent, DateTo.ToString("yyyy-MM-dd"));
        }
        public int Index { get; set; }


        /// <summary>
        /// Replaces null with empty in the string fields, including ProjectIntroduction, so later
        /// Equals calls on them cannot throw on null.
        /// </summary>
        public void ProExpCheck()
        {
            if (string.IsNullOrEmpty(this.JobTitle)) this.JobTitle = "";
            if (string.IsNullOrEmpty(this.Duty)) this.Duty = "";
            if (string.IsNullOrEmpty(this.Performance)) this.Performance = ""; ;
            if (string.IsNullOrEmpty(this.ProjectIntroduction)) this.ProjectIntroduction = ""; ;
            if (string.IsNullOrEmpty(this.ProjectName)) this.ProjectName = ""; ;
        }

        public int ResumeId { get; set; }

        public virtual Resume Resume { get; set; }
    }
}
