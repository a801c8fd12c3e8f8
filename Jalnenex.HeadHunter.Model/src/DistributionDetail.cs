/*
 * One line of a commission settlement, optionally tied to a job candidate since JobCandidateId is
 * nullable, holding amount, ratio, performance and bonus figures, with per-staff splits in Staffs
 * and per-company entries in Items. Distribution.Clone copies its money fields with the sign
 * flipped.
 */
using System.Collections.Generic;
using Jalnenex.HeadHunter.Framework.Enums;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 提成细项
    /// </summary>
    public class DistributionDetail
    {
        /// <summary>
        /// Both collections start empty so entries can be added without a null check, as
        /// Distribution.Clone does with Staffs.
        /// </summary>
        public DistributionDetail()
        {
            Items = new HashSet<DistributionItem>();
            Staffs = new HashSet<DistributionStaff>();
        }

        public int Id { get; set; }
        /// <summary>
        /// 提成Id
        /// </summary>
        public int DistributionId { get; set; }
        /// <summary>
        /// 职位与人选
        /// </summary>
        public int? JobCandidateId { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 比例
        /// </summary>
        public decimal Ratio { get; set; }
        /// <summary>
        /// PerformanceCategory is an int code; BonusesAmount and PerformanceAmount sit beside
        /// Amount and are all negated when the parent distribution is cloned.
        /// </summary>
        public int PerformanceCategory { get; set; }
        public decimal BonusesAmount { get; set; }
        public decimal PerformanceAmount { get; set; }
        /// <summary>
        /// 职位联系人
        /// </summary>
        public string ContactName { get; set; }
        /// <summary>
        /// 合同转移，1为合同转移，0为默认非合同转移,获得方的提成细项
        /// </summary>
        public bool ContractTransfer { get; set; }

        public virtual Distribution Distribution { get; set; }
        public virtual JobCandidate JobCandidate { get; set; }
        public virtual ICollection<DistributionItem> Items { get; set; }
        public virtual ICollection<DistributionStaff> Staffs { get; set; }
    }
}
