/*
 * Integer codes 1 to 4 for where a recommendation appears, with All listing them in ascending
 * order.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class RecommendedLocation
    {
        public const int HeadHunterOnline = 1;

        public const int IndexSite = 2;

        public const int Substation = 3;

        public const int PartnerTeam = 4;

        public static readonly int[] All = new[] { 1, 2, 3, 4 };
    }
}
