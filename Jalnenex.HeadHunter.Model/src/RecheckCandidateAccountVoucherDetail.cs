namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核候选人到账凭证详情实体
    /// </summary>
    public class RecheckCandidateAccountVoucherDetail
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
        /// 上家候选人ID
        /// </summary>
        public int JobcandidateId { get; set; }

        /// <summary>
        /// 上家简历ID
        /// </summary>
        public int ResumeId { get; set; }

        /// <summary>
        /// 上家在职ID
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// 收入类型
        /// </summary>
        public string yhlx { get; set; }

        /// <summary>
        /// 核销金额类型
        /// </summary>
        public int AccountType { get; set; }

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
        /// 摘要
        /// </summary>
        public string dsummary { get; set; }

    }
}
