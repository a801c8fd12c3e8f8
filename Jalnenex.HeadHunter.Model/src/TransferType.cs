namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 转移类型
    /// </summary>
    public class TransferType
    {
        /// <summary>
        /// 0 无
        /// </summary>
        public const int None = 0;

        /// <summary>
        /// 1 公共转出
        /// </summary>
        public const int GonggongZhuanchu = 1;

        /// <summary>
        /// 2 直接转出
        /// </summary>
        public const int ZhijieZhuanchu = 2;

        /// <summary>
        /// 3 公共转入
        /// </summary>
        public const int GonggongZhuanru = 3;

        /// <summary>
        /// 4. VP移交转移
        /// </summary>
        public const int VPYiJianZhuanYi = 4;

        /// <summary>
        /// 5. 保留
        /// </summary>
        public const int Reserve = 5;

        /// <summary>
        /// 6.签约池转移
        /// </summary>
        public const int QinYueChiZhuanChu = 6;
    }
}
