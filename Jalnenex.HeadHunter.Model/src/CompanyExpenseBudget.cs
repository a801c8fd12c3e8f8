/*
 * One budget line: an amount for a company in a given year and month under a numbered category,
 * optionally narrowed to a department. The category and department names are stored beside their
 * numbers, and Company navigates to the owning company row.
 */
using System.Data.Entity;

namespace Jalnenex.HeadHunter.Model
{
    public class CompanyExpenseBudget
    {
     
        public int Id { get; set; }

        public int BYear { get; set; }

        public int BMonth { get; set; }

        public int CategoryNo { get; set; }

        public int CategoryPNo { get; set; }

       
        public string CategoryName { get; set; }

        public decimal BudgetAmount { get; set; }

        public int CompanyId { get; set; }

        /// <summary>
        /// Nullable, so a budget line need not belong to a department. DepartmentName is kept as
        /// plain text alongside it.
        /// </summary>
        public int? DepartmentId { get; set; }

      
        public string DepartmentName { get; set; }


        public virtual Company Company { get; set; }

    }
}
