/*
 * Links to an Investigation by InvestigationId and stores StarText as an int.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class InvestigationDetail
    {
        public int InvestigationDetailId { get; set; }
        public int InvestigationId { get; set; }
        public int StarText { get; set; }
    }
}
