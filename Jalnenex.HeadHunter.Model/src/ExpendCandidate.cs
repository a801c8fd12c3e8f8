/*
 * Links an expense application to a job candidate: the resume and job by id and name, a service
 * fee with its fee type, the expense fee, the staff member and the creation time.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ExpendCandidate
    {
        public int Id { get; set; }
        public int ExpendApplicationId { get; set; }
        public int JobCandidateId { get; set; }
        public int ResumeId { get; set; }
        public string ResumeName { get; set; }
        public int JobId { get; set; }
        public string JobTitle { get; set; }
        public decimal ServiceFee { get; set; }
        public int FeeType { get; set; }
        public decimal ExpendFee { get; set; }
        public System.DateTime CreateTime { get; set; }
        public int StaffId { get; set; }
    
        public virtual ExpendApplication ExpendApplication { get; set; }
    }
}
