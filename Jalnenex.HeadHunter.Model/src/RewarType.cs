/*
 * Two reward kinds, 1 and 2, with All listing both for membership checks.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class RewarType
    {
        public static readonly int[] All = new int[] { RewarType.MyReward, RewarType.OtherReward };
        public const int MyReward = 1;
        public const int OtherReward = 2;
    }
}
