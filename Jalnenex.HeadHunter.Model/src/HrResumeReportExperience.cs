/*
 * One work-experience entry of an HR recommendation, linked by HrResumeReportId. It holds the
 * company, industry and occupation ids, job title and description, plus a date range with an
 * IsCurrent flag, and a byte SortOrder that orders it among the report's entries.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    public class HrResumeReportExperience
    {
        public int HrResumeReportExperienceId { get; set; }
        public int? HrResumeReportId { get; set; }

        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public bool IsCurrent { get; set; }


        public string Company { get; set; }

        public string IndustryId { get; set; }

        public string OccupationId { get; set; }

        public string JobTitle { get; set; }

        public string Description { get; set; }

        public byte SortOrder { get; set; }
    }
}
