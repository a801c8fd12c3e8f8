using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class StaticReportPerformance
    {
        /// <summary>
        /// Stores a yearly report row for a company and region: performance target and amount,
        /// income, averages and rates held as decimals, and staff and entry counts as ints.
        /// </summary>
        public string Id { get; set; }
        public DateTime CreatedTime { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int RegionId { get; set; }
        public string RegionName { get; set; }
        public int Year { get; set; }
        public decimal PerformanceTarget { get; set; }
        public decimal PerformanceAmount { get; set; }
        public decimal IncomeAmount { get; set; }
        public decimal AvgIncomeCycle { get; set; }
        /// <summary>
        /// Rates and cycles are decimals with no scale fixed by this type, so whether 0.25 or 25
        /// means a quarter depends on the code that fills them.
        /// </summary>
        public decimal RateRepeatContract { get; set; }
        public decimal RateJobDelivery { get; set; }
        public decimal DeliveryCycle { get; set; }
        public decimal StaffOrderCycle { get; set; }
        public int StaffCount { get; set; }
        public int CounselorCount { get; set; }
        public int EntryCount { get; set; }
        public int StaffEntryCount { get; set; }
        public int StaffLeaveCount { get; set; }
        public int StaffTargetCount { get; set; }
    }
}
