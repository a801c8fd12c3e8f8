/*
 * Holds one row of a client inventory statistic. It covers the client and its company, region and
 * strategic area by id and name, and level, potential and risk codes. It also has job and delivery
 * counts, salary and amount figures, cooperation status, and the Year with an optional Quarter.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    /// <summary>
    /// 客户盘点-跨度统计表
    /// </summary>
    public partial class ClientInventoryClientStatistic
    {
        public int Id { get; set; }
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int RegionId { get; set; }
        public string RegionName { get; set; }
        public int StrategicAreaId { get; set; }
        public string StrategicAreaName { get; set; }
        public int LevelType { get; set; }
        public int PotentialType { get; set; }
        public int RiskType { get; set; }
        public int JobCount { get; set; }
        public decimal AvgSalary { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal ServiceAmount { get; set; }
        public int DeliverNumber { get; set; }
        public decimal AvgDeliverAmount { get; set; }
        public decimal Amount6 { get; set; }
        public decimal OfferAmount6 { get; set; }
        public decimal FirstSignAmount { get; set; }
        public decimal RenewalAmount { get; set; }
        public int CooperationStatus { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// Quarter is nullable, so a row can carry a Year with no quarter.
        /// </summary>
        public Nullable<int> Quarter { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
        /// <summary>
        /// LevelTypeCondition and PotentialTypeCondition are separate ints from LevelType and
        /// PotentialType; nothing in this class derives one from the other.
        /// </summary>
        public int LevelTypeCondition { get; set; }
        public int PotentialTypeCondition { get; set; }
        public decimal BaoNeiLeavePercent { get; set; }
    }
}
