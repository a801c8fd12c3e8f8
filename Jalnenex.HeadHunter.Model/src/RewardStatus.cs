/*
 * Reward states 0 to 3, with display text in their Description attributes; All lists every state
 * and Rewarded lists all except NoReward.
 */
using System.ComponentModel;

namespace Jalnenex.HeadHunter.Model
{
    public class RewardStatus
    {
        public static readonly int[] All = new int[] { RewardStatus.NoReward, RewardStatus.Rewarding, RewardStatus.RewardSuccess, RewardStatus.RewardEnd };

        public static readonly int[] Rewarded = new int[] { RewardStatus.Rewarding, RewardStatus.RewardSuccess, RewardStatus.RewardEnd };

        [Description("未反馈")]
        public const int NoReward = 0;

        [Description("悬赏中")]
        public const int Rewarding = 1;

        [Description("悬赏成功")]
        public const int RewardSuccess = 2;

        [Description("悬赏结束")]
        public const int RewardEnd = 3;
    }
}
