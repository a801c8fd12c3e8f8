/*
 * Parent record of a per-job candidate report, holding the resume total, creation times and six
 * child collections for age, education, experience, gender, location and salary rows. The
 * constructor sets every collection to an empty HashSet, so rows can be added to a new report
 * directly. CompanyId and JobCreateTime are nullable and may be absent.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public class CandidateReport_Job
    {
        public CandidateReport_Job()
        {
            this.CandidateReport_Age = new HashSet<CandidateReport_Age>();
            this.CandidateReport_Education = new HashSet<CandidateReport_Education>();
            this.CandidateReport_Experience = new HashSet<CandidateReport_Experience>();
            this.CandidateReport_Gender = new HashSet<CandidateReport_Gender>();
            this.CandidateReport_Location = new HashSet<CandidateReport_Location>();
            this.CandidateReport_Salary = new HashSet<CandidateReport_Salary>();
        }
    
        public int Id { get; set; }
        /// <summary>
        /// The job this report describes; child rows repeat this value in their own JobId as well
        /// as referring to this record through ReportJobId.
        /// </summary>
        public int JobId { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int ResumeCount { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public Nullable<System.DateTime> JobCreateTime { get; set; }
    
        public virtual ICollection<CandidateReport_Age> CandidateReport_Age { get; set; }
        public virtual ICollection<CandidateReport_Education> CandidateReport_Education { get; set; }
        public virtual ICollection<CandidateReport_Experience> CandidateReport_Experience { get; set; }
        public virtual ICollection<CandidateReport_Gender> CandidateReport_Gender { get; set; }
        public virtual ICollection<CandidateReport_Location> CandidateReport_Location { get; set; }
        public virtual ICollection<CandidateReport_Salary> CandidateReport_Salary { get; set; }
    }
}
