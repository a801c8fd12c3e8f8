namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核候选人线下认领服务费凭证详情实体
    /// </summary>
    public class RecheckCandidateOfflineRecognitionServiceFeeVoucherDetail
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 复核表ID
        /// </summary>
        public int RecheckId { get; set; }

        /// <summary>
        /// 复核凭证表ID
        /// </summary>
        public int VoucherId { get; set; }

        /// <summary>
        /// 核销金额
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 发生额方向。借方或者贷方
        /// </summary>
        public string direction { get; set; }

        /// <summary>
        /// 是否往来
        /// </summary>
        public string sfhc { get; set; }

        /// <summary>
        /// 预算科目
        /// </summary>
        public string yskm { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public string fplx { get; set; }

        /// <summary>
        /// 预付款ID
        /// </summary>
        public string serialnum { get; set; }
    }
}
