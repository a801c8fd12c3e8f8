using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class StaticReportStaff
    {
        /// <summary>
        /// Stores a yearly report row for one staff id within a company and region, mixing profile
        /// fields such as age, education and gender with activity figures such as performance and
        /// income.
        /// </summary>
        public string Id { get; set; }
        public DateTime CreatedTime { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int RegionId { get; set; }
        public string RegionName { get; set; }
        public int Year { get; set; }
        public int StaffId { get; set; }
        public int PositionId { get; set; }
        public int WorkYear { get; set; }
        public int Age { get; set; }
        public string Education { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// IsFertility is a string, IsBusiness, IsLeave and IsEntry are ints, and IsIncomeAmount is
        /// a decimal, so none of these Is fields is limited to two values by its type.
        /// </summary>
        public string IsFertility { get; set; }
        public string NativeLocationId { get; set; }
        public int IsBusiness { get; set; }
        public decimal IsIncomeAmount { get; set; }
        public decimal PerformanceAmount { get; set; }
        public int IsLeave { get; set; }
        public decimal LeaveCycle { get; set; }
        public decimal IncomeAmount { get; set; }
        public int IsEntry { get; set; }
        public int OrderCycle { get; set; }
        public int MaritalStatus { get; set; }
        public decimal JobCoefficient { get; set; }
    }
}
