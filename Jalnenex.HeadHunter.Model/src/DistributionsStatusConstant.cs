namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Byte codes for distribution state; 7 means distribution is not needed.
    /// </summary>
    public class DistributionsStatusConstant
    {
         /// <summary>
        /// 未分配的状态码
        /// </summary>
        public const byte Unallocated = 0;

        /// <summary>
        /// 已分配的状态码
        /// </summary>
        public const byte Allocated = 1;

        /// <summary>
        /// 无需分配的状态码
        /// </summary>
        public const byte NoDistribution = 7;
    }
}
