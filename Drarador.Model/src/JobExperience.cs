/*
 * One position held at a company. CompanyInfo points to the company's WorkExperience, whose Jobs
 * list holds these positions.
 */
namespace Drarador.Model
{
    /// <summary>
    /// 在一个公司担任的一个职位
    /// </summary>
    public class JobExperience
    {
        public WorkExperience CompanyInfo { get; set; }

        public string JobTitle { get; set; }

        public DataView<DateRange> DateRange { get; set; }

        public string Department { get; set; }

        public string ReportTo { get; set; }

        public string DutyDescription { get; set; }

        public string PerformanceDescription { get; set; }
    }
}
