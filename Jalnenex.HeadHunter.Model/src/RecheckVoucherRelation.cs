using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 凭证关系表
    /// </summary>
    public class RecheckVoucherRelation
    {
        /// <summary>
        /// Id
        /// </summary>
        public int ID { set; get; }
        /// <summary>
        /// 凭证ID
        /// </summary>
        public string VoucherId { set; get; }
        /// <summary>
        /// 复核列表ID
        /// </summary>
        public int RecheckId { set; get; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { set; get; }
    }
}
