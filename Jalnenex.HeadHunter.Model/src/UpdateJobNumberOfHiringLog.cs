/*
 * Records a staff id, a job id and a CreateDate under an int Id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class UpdateJobNumberOfHiringLog
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int JobId { get; set; }
        public System.DateTime CreateDate { get; set; }
    }
}
