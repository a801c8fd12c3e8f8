/*
 * Stores one monthly report row of counts and amounts for a company and region, keyed by Year and
 * Month, with a string Id.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class StaticReportEntryResumeStaff
    {
        public string Id { get; set; }
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// CompanyId and RegionId may be null here, while the other StaticReport classes use plain
        /// int for them, which reads 0 when unset.
        /// </summary>
        public Nullable<int> CompanyId { get; set; }
        public string CompanyName { get; set; }
        public Nullable<int> RegionId { get; set; }
        public string RegionName { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int RecommendCount { get; set; }
        public int InterViewCount { get; set; }
        public int OfferCount { get; set; }
        public int EntryCount { get; set; }
        public decimal PerformanceAmount { get; set; }
        public decimal CompletedProgress { get; set; }
        public decimal IncomeAmount { get; set; }
        public int ClientCallCount { get; set; }
        public int ContractCount { get; set; }
        public int WorkOrderCount { get; set; }
        public int AddResumeCount { get; set; }
        public int StaffCount { get; set; }
        public int StaffEntryCount { get; set; }
        public int StaffLeaveCount { get; set; }
    }
}
