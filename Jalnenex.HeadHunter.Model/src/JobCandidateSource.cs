/*
 * Tags a job candidate with an int Source and CreatedTime; StaffId is nullable, so a row need not
 * name a staff member.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobCandidateSource
    {
        public int Id { get; set; }
        public int JobCandidateId { get; set; }
        public int Source { get; set; }
        public DateTime CreatedTime { get; set; }
        public int? StaffId { get; set; }
    }

}
