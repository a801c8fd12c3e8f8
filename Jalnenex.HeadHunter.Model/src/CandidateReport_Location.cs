/*
 * A per-location count for a job's report, keyed by a string LocationId and linked to
 * CandidateReport_Job through ReportJobId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class CandidateReport_Location
    {
        public int Id { get; set; }       
        public string LocationId { get; set; }
        public int JobId { get; set; }
        public int LocationCount { get; set; }
        public int ReportJobId { get; set; }
        public virtual CandidateReport_Job CandidateReport_Job { get; set; }
       
    }
}
