/*
 * Holds one company budget row by BYear, BMonth and category, like ViewCompanyBudget, with a
 * department id but no manager names or Status.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class ViewCompanyBudgetActual
    {
        public int BYear { get; set; }
        public int BMonth { get; set; }
        public int CategoryNo { get; set; }
        public string CategoryName { get; set; }
        public int CategoryPNo { get; set; }
        public string CategoryPName { get; set; }
        /// <summary>
        /// BudgetAmount is a plain decimal here and reads 0 when absent, while AcAmount stays
        /// nullable.
        /// </summary>
        public decimal BudgetAmount { get; set; }
        public Nullable<decimal> AcAmount { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int RegionId { get; set; }
        public string RegionName { get; set; }
        public Nullable<bool> IsBudget { get; set; }
        public Nullable<int> DepartmentId { get; set; }
    }
}
