using System;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Report-side copy of a project experience; IsEdit marks it as new (0), existing (1) or
    /// deleted (2).
    /// </summary>
    public class ResumeReportProjectExperience : ProjectExperience
    {
        //编辑状态 0新增 1原有 2已删除
        public int IsEdit { get; set; }

        /// <summary>
        /// Checks required fields in order and reports only the first one missing; Performance and
        /// dates are not checked.
        /// </summary>
        public bool IsValidate(out string msg)
        {
            msg = string.Empty;

            if (string.IsNullOrWhiteSpace(ProjectName))
            {
                msg = "请填写项目名称！";
                return false;
            }
            if (string.IsNullOrWhiteSpace(JobTitle))
            {
                msg = "请填写担任职务！";
                return false;
            }
            if (string.IsNullOrWhiteSpace(Duty))
            {
                msg = "请填写职责！";
                return false;
            }

            return true;
        }

        public int Index { get; set; }

        /// <summary>
        /// 把简历的一条项目经验转成简历报告的一条项目经验
        /// </summary>
        /// <param name="re">简历项目经验</param>
        /// <returns>简历报告的项目经验</returns>
        public static ResumeReportProjectExperience FromResume(ResumeProjectExperience re)
        {
            // Duty and Performance are stripped of markup; ProjectName and JobTitle are copied as
            // they are. RecordTime is the local time of conversion.
            return new ResumeReportProjectExperience()
            {
                ResumeSourceId = re.ResumeId,
                IsCurrent = re.IsCurrent,
                DateFrom = re.DateFrom,
                DateTo = re.DateTo,
                Duty = ReplaceTag(re.Duty),
                JobTitle = re.JobTitle,
                Performance = ReplaceTag(re.Performance),
                ProjectName = re.ProjectName,
                ResumeProjectExperienceId = re.Id,
                RecordTime = DateTime.Now
            };
        }

        public static string ReplaceTag(string htmlContent)
        {
            if (string.IsNullOrEmpty(htmlContent))
            {
                return string.Empty;
            }
            // Tags go first, then entities, so "a&lt;b" becomes "ab" rather than turning into a
            // new tag. Entities are dropped, not decoded, and text after a stray "<" with no ">"
            // stays.
            return Regex.Replace(Regex.Replace(htmlContent, @"<[^>]+>", ""),@"&[^;]+;","");
        }
        /// <summary>
        /// 所属简历报告ID
        /// </summary>
        public int ResumeReportId { get; set; }

        /// <summary>
        /// 所属简历报告
        /// </summary>
        public virtual ResumeReport ResumeReport { get; set; }
    }
}
