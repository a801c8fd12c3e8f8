/*
 * One project entry: date range, project, company, role, duties, description and achievement, all
 * stored as text.
 */
namespace Caldalio.Model
{
    /// <summary>
    /// 项目经验
    /// </summary>
    public class ProjectExperience
    {
        public DateRange Date { get; set; }
        public string ProjectName { get; set; }
        public string CompanyName { get; set; }
        public string JobTitle { get; set; }
        public string Duty { get; set; }
        public string ProjectDescription { get; set; }
        public string Achievement { get; set; }
    }
}
