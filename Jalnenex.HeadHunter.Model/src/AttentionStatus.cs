namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 关注状态
    /// </summary>
    public class AttentionStatus
    {
        /// <summary>
        /// 未关注
        /// </summary>
        public const int NoAttention = 0;

        /// <summary>
        /// 已关注
        /// </summary>
        public const int Attention = 1;

        /// <summary>
        /// Every valid attention status, for range checks.
        /// </summary>
        public static readonly int[] All = new int[] { NoAttention, Attention };
    }
}
