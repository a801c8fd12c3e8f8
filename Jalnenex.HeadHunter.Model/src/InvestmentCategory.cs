/*
 * A named investment category tied to an InvestmentType only through the int InvestmentTypeId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class InvestmentCategory
    {
        public int InvestmentCategoryId { get; set; }
        public string InvestmentCategoryName { get; set; }
        public int InvestmentTypeId { get; set; }
    }
}
