/*
 * One language and proficiency id for an HR recommendation, ordered by SortOrder. It declares no
 * Id property of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    public class HrResumeReportLanguage
    {
        public int HrResumeReportId { get; set; }

        public string LanguageId { get; set; }

        public string ProficiencyId { get; set; }

        public byte SortOrder { get; set; }
    }
}
