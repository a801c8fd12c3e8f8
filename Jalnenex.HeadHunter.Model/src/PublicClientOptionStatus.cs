/*
 * Two integer option codes, held as constants for comparisons.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class PublicClientOptionStatus
    {
        public const int KeShenQing = 1;
        public const int YiShenQing = 2;
        public PublicClientOptionStatus() { }
    }
}
