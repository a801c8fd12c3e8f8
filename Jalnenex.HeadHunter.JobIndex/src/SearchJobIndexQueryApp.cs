/*
 * Paging and resume-style criteria: job title, age, work experience, residence, and a language
 * given as an integer code.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    public class SearchJobIndexQueryApp
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string ResumeJobTitle { get; set; }
        public int Age { get; set; }
        public int WorkExp { get; set; }
        public string LiveLocation { get; set; }
        public int Language { get; set; }
    }
}
