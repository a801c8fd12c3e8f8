/*
 * Status codes for StockReduction, assigned by StockReduction.Cal from the remaining count.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class StockReductionStatus
    {
        public const int UnReduct = 0;
        public const int Reducting = 1;
        public const int Reducted = 2;
    }
}
