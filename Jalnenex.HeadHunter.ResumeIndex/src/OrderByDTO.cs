/*
 * Pairs a SortOrderItem with an AscDesc value for one ordering rule.
 */
namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class OrderByDTO
    {
        public SortOrderItem Item { get; set; }

        public AscDesc By { get; set; }
    }
}
