namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核候选人离职凭证详情实体
    /// </summary>
    public class RecheckCandidateDimissionVoucherDetail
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
        /// 方向
        /// </summary>
        public string direction { get; set; }

        /// <summary>
        /// 是否往来
        /// </summary>
        public string sfhc { get; set; }

        /// <summary>
        /// 科目ID
        /// </summary>
        public string yskm { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public string fplx { get; set; }

    }
}
