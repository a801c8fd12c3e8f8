namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 开票人详情
    /// </summary>
    public class RecheckInvoiceVoucherDetail
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 保存凭证详情
        /// </summary>
        public int RecheckId { get; set; }
        /// <summary>
        /// 凭证详细
        /// </summary>
        public int VoucherId { get; set; }
        /// <summary>
        /// 候选人ID
        /// </summary>
        public int JobcandidateId { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string amount { get; set; }
        /// <summary>
        /// 方向
        /// </summary>
        public string direction { get; set; }
        /// <summary>
        ///  是否辅助项核算
        /// </summary>
        public string sfhc { get; set; }
        /// <summary>
        /// 科目编码
        /// </summary>
        public string yskm { get; set; }
        /// <summary>
        // 辅助项核算
        // 发票类型
        /// </summary>
        public string fplx { get; set; }
        /// <summary>
        /// 发票编号
        /// </summary>
        public string serialnum { get; set; }
    }
}
