/*
 * Records a resume, a job and a staff member with a FilterTime; all links are plain int ids.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobRecommendFilter
    {
        public int Id { get; set; }
        public int ResumeId { get; set; }
        public int JobId { get; set; }
        public int StaffId { get; set; }
        public DateTime FilterTime { get; set; }
    }

}
