/*
 * Approver levels 1 to 3 for bargain checks, with GetText turning a level into its display label.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class BargainCheckLevel
    {
        public const int VP = 1;
        public const int RegionManager = 2;
        public const int COO = 3;

        public static string GetText(int level)
        {
            if (level == VP)
                return "VP";
            if (level == RegionManager)
                return "区总";
            if (level == COO)
                return "COO";
            // Any level outside 1 to 3 yields an empty label instead of an error.
            return "";
        }
    }
}
