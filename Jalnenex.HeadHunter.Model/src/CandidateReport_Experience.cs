/*
 * One row of five integer experience-level columns for a job, tied to its parent
 * CandidateReport_Job by ReportJobId while also storing the JobId directly.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CandidateReport_Experience
    {
        public int Id { get; set; }       
        public int FirstLevel { get; set; }
        public int SecondLevel { get; set; } 
        public int ThreeLevel { get; set; }
        public int FourthLevel { get; set; }       
        public int FiveLevel { get; set; }       
        public int JobId { get; set; }
        public int ReportJobId { get; set; }
        public virtual CandidateReport_Job CandidateReport_Job { get; set; }
        
    }
}
