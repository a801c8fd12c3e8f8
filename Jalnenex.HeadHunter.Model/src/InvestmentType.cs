/*
 * A name for one investment type, which InvestmentCategory refers to by InvestmentTypeId.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class InvestmentType
    {
        public int InvestmentTypeId { get; set; }
        public string InvestmentTypeName { get; set; }
    }
}
