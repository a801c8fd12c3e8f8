/*
 * Salary-level columns of a job's candidate report, linked to CandidateReport_Job through
 * ReportJobId. Unlike the age, education and experience rows, it has a sixth column, SixLevel.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CandidateReport_Salary
    {       
        public int Id { get; set; }              
        public int FirstLevel { get; set; }       
        public int SecondLevel { get; set; }      
        public int ThreeLevel { get; set; }       
        public int FourthLevel { get; set; }      
        public int FiveLevel { get; set; }       
        public int JobId { get; set; }
        public int ReportJobId { get; set; }
        public int SixLevel { get; set; }
        public virtual CandidateReport_Job CandidateReport_Job { get; set; }
       
    }
}
