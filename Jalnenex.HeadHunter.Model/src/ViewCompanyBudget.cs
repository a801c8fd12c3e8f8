/*
 * Holds one row of company budget data by BYear and BMonth and by category and parent category
 * number and name, with BudgetAmount and AcAmount, region and managers' names.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class ViewCompanyBudget
    {
        public int BYear { get; set; }
        public int BMonth { get; set; }
        public int CategoryNo { get; set; }
        public string CategoryName { get; set; }
        public int CategoryPNo { get; set; }
        public string CategoryPName { get; set; }
        /// <summary>
        /// Both amounts are nullable decimals, so a missing figure stays null instead of reading 0.
        /// </summary>
        public Nullable<decimal> BudgetAmount { get; set; }
        public Nullable<decimal> AcAmount { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string ManagerStaffName { get; set; }
        public Nullable<int> RegionId { get; set; }
        public string RegionName { get; set; }
        public string HRManagerName { get; set; }
        public Nullable<bool> IsBudget { get; set; }
        public Nullable<short> Status { get; set; }
        public Nullable<int> SubCategory { get; set; }
    }
}
