using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 现金日记明细表
    /// </summary>
    public class IncomeDetail
    {
        /// <summary>
        /// Both collections start empty, so substitute links can be added to a new detail without
        /// null checks.
        /// </summary>
        public IncomeDetail()
        {
            SubstituteJobCandidates = new HashSet<SubstituteJobCandidate>();
            IncomeDetailSubstitutes = new HashSet<IncomeDetailSubstitute>();
        }

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 待到账ID
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// 简历ID
        /// </summary>
        public int ResumeId { get; set; }

        /// <summary>
        /// 类型（0 正常结算 1 账期结算）
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 实际入账金额
        /// </summary>
        public decimal ServiceFee { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public int CreaterStaffId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime Updatetime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public int UpdaterId { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 职位ID
        /// </summary>
        public int JobId { get; set; }

        /// <summary>
        /// 已使用金额
        /// </summary>
        public decimal OffsetServiceFee { get; set; }

        /// <summary>
        /// 替补封包类型0-非封包，1-封包
        /// </summary>
        public int? SubstituteType { get; set; }

        /// <summary>
        /// The candidate this detail pays for; the substitute rows refer to it as well.
        /// </summary>
        public int JobCandidateId { get; set; }

        public virtual Account Account { get; set; }

        public virtual Client Client { get; set; }

        public virtual Job Job { get; set; }

        public virtual Resume Resume { get; set; }

        /// <summary>
        /// Substitutes are held in two collections; the two types are not interchangeable.
        /// </summary>
        public virtual ICollection<SubstituteJobCandidate> SubstituteJobCandidates { get; set; }
        public virtual ICollection<IncomeDetailSubstitute> IncomeDetailSubstitutes { get; set; }
    }
}
