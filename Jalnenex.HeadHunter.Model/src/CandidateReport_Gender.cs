/*
 * Man and Woman integer values for a job, attached to a CandidateReport_Job through ReportJobId
 * and also keyed by JobId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CandidateReport_Gender
    {
        public int Id { get; set; }       
        public int Man { get; set; }       
        public int Woman { get; set; }       
        public int JobId { get; set; }
        public int ReportJobId { get; set; }
        public virtual CandidateReport_Job CandidateReport_Job { get; set; }
        
    }
}
