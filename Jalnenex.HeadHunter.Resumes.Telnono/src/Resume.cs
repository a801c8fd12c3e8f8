/*
 * Flat result shape for a whole resume, with fields that mirror those of HtmlBaseInfo and
 * HtmlCareerGoals, except that it holds a single MobileNumber where HtmlBaseInfo holds an array.
 * No defaults are set, so any string or array left unassigned is null.
 */
namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class Resume
    {
        public string Name { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public int BirthYear { get; set; }
        public int BirthMonth { get; set; }
        public string LiveLocation { get; set; }
        public string YearsExperience { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public string HuKou { get; set; }
        public string ZhengzhiMianmao { get; set; }
        public string PersonalId { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string HomeTelNumber { get; set; }
        public string Blog { get; set; }
        public string[] DesiredOccupations { get; set; }
        public string[] DesiredIndustries { get; set; }
        public string[] DesiredLocations { get; set; }
        public Experience[] Experiences { get; set; }
        public string Statements { get; set; }
    }
}
