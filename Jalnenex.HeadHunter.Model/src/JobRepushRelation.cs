/*
 * Links one JobRepush to a job by JobId and RepushId, with the RepushDate, an int SuitStatus and
 * the staff id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobRepushRelation
    {
        public int Id { get; set; }
        public int JobId { get; set; }
        public int RepushId { get; set; }
        public DateTime RepushDate { get; set; }
        public int SuitStatus { get; set; }
        public int StaffId { get; set; }

        public virtual JobRepush JobRepush { get; set; }
    }
}
