/*
 * Pairs actual figures with targets for one VP in a large area and company at a TargetDate: Amount
 * against AmountTarget, and StaffNum against StafffNumTarget.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class PerformanceTarget
    {
        public int PerformanceTargetId { get; set; }
        public int LargeAreaId { get; set; }
        public int CompanyId { get; set; }
        public int VPStaffId { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountTarget { get; set; }
        public int StaffNum { get; set; }
        public int StafffNumTarget { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime TargetDate { get; set; }
        /// <summary>
        /// Stored as its own value; this class computes nothing from the other fields.
        /// </summary>
        public decimal StaffAvgPerformanceTarget { get; set; }
        /// <summary>
        /// 年初在册人数
        /// </summary>
        public int YearStartActiveStaffNum { get; set; }
    }
}
