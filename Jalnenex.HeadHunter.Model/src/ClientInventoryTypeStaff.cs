/*
 * Stores a flat per-staff, per-position summary row within a company. It mirrors the company-level
 * ClientInventoryTypeCompany figures: int ...Num counts sit beside decimal ...Ratio values, plus
 * an income amount and an average unit price. Nothing in the class derives a ratio from its count
 * or checks counts against AllNum. Callers must supply consistent values.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryTypeStaff
    {
        /// <summary>
        /// Id is a long here, while the company-level row uses int. Code shared between the two
        /// must not narrow it to int, or large ids would overflow.
        /// </summary>
        public long Id { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int StaffId { get; set; }
        public string StaffName { get; set; }
        public int PositionId { get; set; }
        public string PositionName { get; set; }
        public int AllNum { get; set; }
        /// <summary>
        /// Ratios are decimal and unbounded. A 0 to 1 or 0 to 100 scale is not enforced by this
        /// type.
        /// </summary>
        public decimal IncomeRatio { get; set; }
        public int IncomeNum { get; set; }
        public decimal IncomeAmount { get; set; }
        public int ShouQianIncomeNum { get; set; }
        public decimal ShouQianIncomeRatio { get; set; }
        public int ZaiQianIncomeNum { get; set; }
        public decimal ZaiQianIncomeRatio { get; set; }
        public decimal AverageUnitPrice { get; set; }
        public decimal QianYueRatio { get; set; }
        public int QianYueNum { get; set; }
        public decimal QianZaiRatio { get; set; }
        public int QianZaiNum { get; set; }
        public decimal LiuShiRatio { get; set; }
        public int LiuShiNum { get; set; }
        public decimal ActiveRatio { get; set; }
        public int ActiveNum { get; set; }
        public decimal DeliverRatio { get; set; }
        public int DeliverNum { get; set; }
        public decimal UnfinishedRatio { get; set; }
        public int UnfinishedNum { get; set; }
        public decimal CoreRatio { get; set; }
        public int CoreNum { get; set; }
        public decimal HighQualityRatio { get; set; }
        public int HighQualityNum { get; set; }
        public decimal OrdinaryRatio { get; set; }
        public int OrdinaryNum { get; set; }
        public decimal DuanQianRatio { get; set; }
        public int DuanQianNum { get; set; }
        public decimal QianYueZhongZhiRatio { get; set; }
        public int QianYueZhongZhiNum { get; set; }
        /// <summary>
        /// CreateTime is not nullable, so an unset row carries DateTime.MinValue.
        /// </summary>
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// FilterDate is an integer key rather than a date, so it is matched by value only.
        /// </summary>
        public int FilterDate { get; set; }
    }
}
