/*
 * Holds one expense row's ownership, year, category, amount and status as plain settable
 * properties, with no logic.
 */
namespace Jalnenex.HeadHunter.Model
{
   public class V_CompanyExpends
    {
       public bool? IsBudget { get; set; }
       public int? DepartmentId { get; set; }
       public int? CompanyId { get; set; }
       public int? RegionId { get; set; }
       public int? AYear { get; set; }
       /// <summary>
       /// Unlike the ids around it, SubCategory cannot be null, so an unset value reads as 0.
       /// </summary>
       public int SubCategory { get; set; }
       public decimal AcAmount { get; set; }
       public short? Status { get; set; }
       public int? Id { get; set; }
       public short? MainCategory { get; set; }
    }
}
