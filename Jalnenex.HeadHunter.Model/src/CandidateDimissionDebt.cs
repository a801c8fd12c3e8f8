using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 离职追缴 候选人离职欠款
    /// 候选人离职欠款
    /// </summary>
    public class CandidateDimissionDebt
    {
        /// <summary>
        /// Creates the Distributions collection so a new debt has an empty one.
        /// </summary>
        public CandidateDimissionDebt()
        {
            Distributions = new HashSet<Distribution>();
        }
        /// <summary>
        /// 离职欠款 Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 职位Id
        /// </summary>
        public int JobId { get; set; }
        /// <summary>
        /// 人选Id
        /// </summary>
        public int JobCandidateId { get; set; }
        /// <summary>
        /// 收入记录Id
        /// </summary>
        public int IncomeId { get; set; }
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal DebtAmount { get; set; }
        /// <summary>
        /// 已收金额
        /// </summary>
        public decimal RegainAmount { get; set; }
        /// <summary>
        /// 标记欠款时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 标记欠款者
        /// </summary>
        public int CreateStaffId { get; set; }
        /// <summary>
        /// 是否清算
        /// </summary>
        public bool IsNeedSubstitute { get; set; }
        /// <summary>
        /// 钱数
        /// </summary>
        public virtual Account Account { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public virtual Client Client { get; set; }
        /// <summary>
        /// 标记欠款者
        /// </summary>
        public virtual Staff CreateStaff { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public virtual Job Job { get; set; }
        /// <summary>
        /// 人选
        /// </summary>
        public virtual JobCandidate JobCandidate { get; set; }
        /// <summary>
        /// 候选人离职欠款追缴记录
        /// </summary>
        public virtual ICollection<Distribution> Distributions { get; set; }

        /// <summary>
        /// 是否还清
        /// </summary>
        public bool IsPayOffDebts
        {
            // Exact decimal equality, so an overpayment does not count as paid off.
            get { return RegainAmount == DebtAmount; }
        }
        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal StayDebtAmount
        {
            // Negative when more than the debt has been paid back; for example 5000 owed, 6000
            // paid gives -1000.
            get { return DebtAmount - RegainAmount; }
        }
    }
}
