using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 提成员工明细（职位编辑所写的提成员工比例）
    /// </summary>
    public class DistributionStaff
    {
        /// <summary>
        /// Split ratio for one staff member on a detail, as entered when the job was edited.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 提成细项Id
        /// </summary>
        public int DistributionDetailId { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 分公司
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 奖金分配比例
        /// </summary>
        public decimal BonusesRatio { get; set; }
        /// <summary>
        /// 奖金分配金额
        /// </summary>
        public decimal BonusesAmount { get; set; }
        /// <summary>
        /// 绩效分配比例
        /// </summary>
        public decimal PerformanceRatio { get; set; }
        /// <summary>
        /// 绩效分配金额
        /// </summary>
        public decimal PerformanceAmount { get; set; }
        /// <summary>
        /// 是否分配过
        /// </summary>
        public int Finished { get; set; }
        /// <summary>
        /// 审核人id
        /// </summary>
        public int? AuditStaffId { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string AuditStaffName { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public int? AuditStatus { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? AuditTime { get; set; }
        /// <summary>
        /// PaymentMethod is an int here, while Distribution uses a byte.
        /// </summary>
        public int PaymentMethod { get; set; }
        /// <summary>
        /// 是否线索奖
        /// </summary>
        public bool IsClueAward { get; set; }
        /// <summary>
        /// 是否已作废（这个是脏数据的，意思是已作废的DistributionDetailStaff的人不会产生绩效与提成，但对数据进行了保存）
        /// </summary>
        public bool IsCancel { get; set; }

        public virtual Company Company { get; set; }
        public virtual DistributionDetail Detail { get; set; }
        public virtual Staff Staff { get; set; }
    }
}
