namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 人才 - 同事简历 - 关系
    /// </summary>
    public class TongShiGuanXi
    {
        /// <summary>
        /// 无
        /// </summary>
        public const int None = 0;

        /// <summary>
        /// 上司
        /// </summary>
        public const int ShangSi = 1;

        /// <summary>
        /// 下属
        /// </summary>
        public const int XiaShu = 2;

        /// <summary>
        /// 平级
        /// </summary>
        public const int PingJi = 3;

        /// <summary>
        /// 同事
        /// </summary>
        public const int TongShi = 4;
    }
}
