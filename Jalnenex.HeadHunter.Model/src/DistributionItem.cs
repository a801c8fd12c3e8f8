using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 提成明细（每人，各个分公司）
    /// </summary>
    public class DistributionItem
    {
        /// <summary>
        /// Final split of a detail for one staff member in one branch.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 提成细项Id
        /// </summary>
        public int DistributionDetailId { get; set; }
        /// <summary>
        /// 分公司Id
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 类别
        /// </summary>
        public byte Type { get; set; }
        /// <summary>
        /// 奖金比例
        /// </summary>
        public decimal BonusesRatio { get; set; }
        /// <summary>
        /// 奖金金额
        /// </summary>
        public decimal BonusesAmount { get; set; }
        /// <summary>
        /// 绩效比例
        /// </summary>
        public decimal PerformanceRatio { get; set; }
        /// <summary>
        /// 绩效金额
        /// </summary>
        public decimal PerformanceAmount { get; set; }

        public virtual Company Company { get; set; }
        public virtual DistributionDetail Detail { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
