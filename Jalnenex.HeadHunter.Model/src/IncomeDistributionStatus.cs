namespace Jalnenex.HeadHunter.Model
{
    public class IncomeDistributionStatus
    {
        /// <summary>
        /// 未分配
        /// </summary>
        public const byte WeiFenPei = 0;

        /// <summary>
        /// 已分配
        /// </summary>
        [System.Obsolete("由于状态升级这个已经不用了", true)]
        public const byte YiFenPei = 1;

        /// <summary>
        /// 已收作废
        /// </summary>
        public const byte ShouFuKuan = 2;

        /// <summary>
        /// 已收未开
        /// </summary>
        public const byte ShouFuWeiKuan = 3;

        /// <summary>
        /// 手续费
        /// </summary>
        public const byte FuWuFei = 4;

        /// <summary>
        /// 已收且未开
        /// </summary>
        public const byte ShouAndWeiKuan = 5;

        /// <summary>
        /// 无贡献人
        /// </summary>
        public const byte NoDistribution = 7;

        /// <summary>
        /// Value 6 is not defined among these constants.
        /// </summary>
        public const byte CampusDistribution = 8;

        /// <summary>
        /// RPO
        /// </summary>
        public const byte RpoDistribution = 9;

        /// <summary>
        /// Only unassigned and the two received states may be distributed; a new array is built on
        /// every read, so callers may modify it.
        /// </summary>
        public static int[] CanDistributionArray
        {
            get
            {
                return new int[] { WeiFenPei, ShouFuKuan, ShouFuWeiKuan };
            }
        }
    }
}
