/*
 * Holds four integer counters for a staff member, keyed by StaffID, with an UpdateTime and a
 * virtual Staff reference beside the raw id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class StaffStatistic
    {
        public int ID { get; set; }
        public int StaffID { get; set; }
        public int TuijianGeiHekuCount { get; set; }
        public int KehuMianshiCount { get; set; }
        public int OfferedCount { get; set; }
        public int RuzhiCount { get; set; }
        public DateTime UpdateTime { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
