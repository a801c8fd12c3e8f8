namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Status codes run 1 to 4; 0 is not a valid status.
    /// </summary>
    public class TalentStatus
    {
        /// <summary>
        /// 编辑中
        /// </summary>
        public const int Bianjizhong = 1;

        /// <summary>
        /// 待审核
        /// </summary>
        public const int Daishenhe = 2;

        /// <summary>
        /// 已通过
        /// </summary>
        public const int Yitongguo = 3;

        /// <summary>
        /// 已驳回
        /// </summary>
        public const int Yibohui = 4;

        /// <summary>
        /// 人脉类型(编辑中，待审核，已通过，已驳回)
        /// </summary>
        public readonly static int[] All = { Bianjizhong, Daishenhe, Yitongguo, Yibohui };
    }
}
