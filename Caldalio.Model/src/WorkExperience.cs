/*
 * One job entry: dates, company, title, industry, job type and region codes, texts, and manager.
 * SubordinateVolume is nullable, so null can mean no count.
 */
namespace Caldalio.Model
{
    /// <summary>
    /// 工作经验
    /// </summary>
    public class WorkExperience
    {
        public DateRange Date { get; set; }
        public string CompanyName { get; set; }
        public string JobTitle { get; set; }
        public Industry Industry { get; set; }
        public JobType JobType { get; set; }
        public Location Location { get; set; }
        public string JobDescription { get; set; }
        public string Achievement { get; set; }
        public string ReportingTo { get; set; }
        public int? SubordinateVolume { get; set; }
    }
}
