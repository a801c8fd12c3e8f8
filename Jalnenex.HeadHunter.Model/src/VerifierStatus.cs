using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    ///审批流审批状态
    /// </summary>
    public class VerifierStatus
    {
        /// <summary>
        /// 0 未审批
        /// </summary>
        public const byte WeiShenPi = 0;

        /// <summary>
        /// 1 已审批
        /// </summary>
        public const byte YiShenPi = 1;

        /// <summary>
        /// 2 驳回
        /// </summary>
        public const byte BoHui = 2;

        /// <summary>
        /// 3 已发放
        /// </summary>
        public const byte YiFaFang = 3;

        /// <summary>
        /// 同意状态
        /// </summary>
        public readonly static Int32[] TakeEffectArr = { YiShenPi, YiFaFang };
    }
}
