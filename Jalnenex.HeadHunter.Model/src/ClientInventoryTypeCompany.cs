/*
 * Stores a flat per-company summary row with company, region and strategic-area identifiers and
 * names, the manager's name, and many figures where an int ...Num sits beside a decimal ...Ratio.
 * Nothing in the class ties a ratio to its count or to AllNum. Any consistency between them
 * depends on whatever code fills the row. Every field is a plain value, so a row can be built and
 * read without loading anything else.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class ClientInventoryTypeCompany
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string ManagerStaffName { get; set; }
        public int AllNum { get; set; }
        /// <summary>
        /// Ratios are decimal, so base-10 fractions are stored exactly. No range such as 0 to 1 or
        /// 0 to 100 is enforced here.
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
        /// CreateTime is not nullable, so a row that never had it set carries DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// FilterDate is an int, not a DateTime, so filtering matches whatever integer form the
        /// writers store. Rows with different encodings would not compare correctly.
        /// </summary>
        public int FilterDate { get; set; }
        public string RegionName { get; set; }
        public int RegionId { get; set; }
        public int StrategicAreaId { get; set; }
        public string StrategicAreaName { get; set; }
    }
}
