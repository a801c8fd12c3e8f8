/*
 * One education entry of an HR recommendation, linked by HrResumeReportId. It holds the
 * institution, study field, level id and MBAStatus, plus a date range with an IsCurrent flag, and
 * a byte SortOrder that orders it among the report's entries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    public class HrResumeReportEducation
    {
        /// <summary>
        /// 推荐id
        /// </summary>
        public int HrResumeReportEducationId { get; set; }
        public int? HrResumeReportId { get; set; }
        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public bool IsCurrent { get; set; }


        public string Institution { get; set; }

        public string StudyField { get; set; }

        public string EducationLevelId { get; set; }

        public byte SortOrder { get; set; }

        public string MBAStatus { get; set; }
    }
}
