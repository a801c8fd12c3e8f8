/*
 * One project entry: names, role, a date range with raw text, and description, duty and
 * performance texts.
 */
namespace Drarador.Model
{
    /// <summary>
    /// 项目经验
    /// </summary>
    public class ProjectExperience
    {
        public string ProjectName { get; set; }

        public string CompanyName { get; set; }

        public string JobTitle { get; set; }

        public DataView<DateRange> DateRange { get; set; }

        public string Description { get; set; }

        public string DutyDescription { get; set; }

        public string PerformanceDescription { get; set; }
    }
}
