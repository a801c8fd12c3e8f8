namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 收款替补明细
    /// </summary>
    public class IncomeDetailSubstitute
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 收款ID
        /// </summary>
        public int IncomeId { get; set; }

        /// <summary>
        /// 待到账候选人ID
        /// </summary>
        public int JobCandidateId { get; set; }

        /// <summary>
        /// 本明细ID
        /// </summary>
        public int IncomeDetailId { get; set; }

        /// <summary>
        /// 替补收款明细ID
        /// </summary>
        public int SubstituteIncomeDetailId { get; set; }

        /// <summary>
        /// 替补职位ID
        /// </summary>
        public int SubstituteIncomeJobId { get; set; }

        /// <summary>
        /// 替补客户名称
        /// </summary>
        public int SubstituteIncomeClientId { get; set; }

        /// <summary>
        /// 替补人简历ID
        /// </summary>
        public int SubstituteIncomeResuemeId { get; set; }

        /// <summary>
        /// 替补候选人入职ID
        /// </summary>
        public int SubstituteEntryCandidateId { get; set; }

        /// <summary>
        /// 替补类型0-私单 1-封包
        /// </summary>
        public int SubstituteType { get; set; }

        /// <summary>
        /// Navigation to the owning income detail, whose key is IncomeDetailId.
        /// </summary>
        public virtual IncomeDetail IncomeDetail { get; set; }
    }
}
