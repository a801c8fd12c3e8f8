using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Yearly spending budget and actual claimed total per region, broken down by branch. BYear and
    /// CompanyId are nullable, so a region row may carry no branch or no year.
    /// </summary>
    public class ViewRegionBudgetActual
    {
        /// <summary>
        /// 大区编号
        /// </summary>
        public int RegionId { get; set; }
        /// <summary>
        /// 大区名称
        /// </summary>
        public string RegionName { get; set; }
        /// <summary>
        /// 年份
        /// </summary>
        public Nullable<int> BYear { get; set; }
        /// <summary>
        /// 公司编号
        /// </summary>
        public Nullable<int> CompanyId { get; set; }
        /// <summary>
        /// 支出总预算
        /// </summary>
        public Nullable<decimal> BudgetAmount { get; set; }
        /// <summary>
        /// 支出总实报
        /// </summary>
        public Nullable<decimal> AcAmount { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
    }
}
