/*
 * Lowercase string names for the four picture sizes: full, big, middle and small.
 */
namespace Jalnenex.HeadHunter.Model
{
    public static class SizeDefine
    {
        public const string Full = "full";

        public const string Big = "big";

        public const string Middle = "middle";

        public const string Small = "small";
    }
}
