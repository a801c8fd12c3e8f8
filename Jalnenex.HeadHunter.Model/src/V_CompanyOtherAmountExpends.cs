/*
 * Holds one expense row with ownership, year, categories, amounts and status as plain properties,
 * with no logic.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class V_CompanyOtherAmountExpends
    {
        public int? Id { get; set; }
        public int IsBudget { get; set; }
        public int? DepartmentId { get; set; }
        public int? CompanyId { get; set; }
        public int? RegionId { get; set; }
        public int? AYear { get; set; }
        public short? SubCategory { get; set; }
        public short? MainCategory { get; set; }
        /// <summary>
        /// AcAmount is an int while PayableAmount is a decimal, so only PayableAmount can hold a
        /// fractional amount.
        /// </summary>
        public int AcAmount { get; set; }
        public decimal PayableAmount { get; set; }
        public short? Status { get; set; }

    }
}
