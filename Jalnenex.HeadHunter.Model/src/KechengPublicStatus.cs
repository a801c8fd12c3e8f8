/*
 * Integer codes for Kecheng.PublicStatus; only Restricted makes Kecheng.Update keep restricted
 * positions.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class KechengPublicStatus
    {
        public const int Public = 0;

        public const int Restricted = 1;

        public const int Group = 2;
    }
}
