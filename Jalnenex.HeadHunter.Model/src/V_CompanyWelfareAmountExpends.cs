/*
 * Holds one expense row with the same properties and types as V_CompanyOtherAmountExpends, without
 * any logic.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class V_CompanyWelfareAmountExpends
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
        /// AcAmount is an int, so assigning a decimal to it needs an explicit cast, which drops the
        /// fraction.
        /// </summary>
        public int AcAmount { get; set; }
        public decimal PayableAmount { get; set; }
        public short? Status { get; set; }
    }
}
