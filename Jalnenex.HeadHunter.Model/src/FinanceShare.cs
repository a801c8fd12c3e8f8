/*
 * A cost-sharing request that spreads a finance record's amount across a number of selected
 * companies. It carries an optional discount, the applicant, and an audit status, where 0 is
 * pending, 1 passed and 2 rejected. Its auditor and audit time are nullable, so they can stay
 * empty until a review happens. FinanceShareDetails holds one row per company, and each row has
 * its own amount and audit status.
 */
using System;
using System.Collections.Generic;
namespace Jalnenex.HeadHunter.Model
{
    public class FinanceShare
    {
        public FinanceShare()
        {
            // Starts with an empty set, so detail rows can be added to a new share before it is
            // saved.
            FinanceShareDetails = new HashSet<FinanceShareDetail>();
        }
        public int Id { get; set; }

        public int FinanceId { get; set; }
        /// <summary>
        /// /需要摊销的总和
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal? Discount { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 摊销申请人
        /// </summary>
        public int StaffId { get; set; }
        /// <summary>
        /// 选中公司数量
        /// </summary>
        public int CompanyNum { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 审核状态0-待审核,1-已通过,2-已否决
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 审核人ID
        /// </summary>
        public int? AuditStaffId { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? AuditTime { get; set; }
        public int ShareNo { get; set; }
        public virtual ExpendApplication ExpendApplication { get; set; }
        public virtual ICollection<FinanceShareDetail> FinanceShareDetails { get; set; }
    
    }
}
