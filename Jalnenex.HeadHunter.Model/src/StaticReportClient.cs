/*
 * Stores one row of a yearly per-client report, identified by a string Id, with company and region
 * given both as ids and as names.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class StaticReportClient
    {
        public string Id { get; set; }
        public DateTime CreatedTime { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int RegionId { get; set; }
        public string RegionName { get; set; }
        public int Year { get; set; }
        public string IndustryRoot { get; set; }
        public string IndustrySubLevel { get; set; }
        public int EntryCount { get; set; }
        /// <summary>
        /// Money figures use decimal, which keeps exact base-ten values, while counts and grades
        /// use int.
        /// </summary>
        public decimal CustomerUnitPrice { get; set; }
        public int ClientGrade { get; set; }
        public decimal IncomeAmountCycle { get; set; }
        public int ClientId { get; set; }
        public string LocationId { get; set; }
        public decimal IncomeAmount { get; set; }
    }
}
