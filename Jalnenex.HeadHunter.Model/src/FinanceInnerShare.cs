/*
 * Holds one internal cost-sharing request against a finance record: the total to share, the number
 * of shares and their rate, an optional discount with its amount, the applicant, and a ShareNo.
 * Four child collections hold the department detail rows, accumulation rows, salary rows and
 * social-security rows. Each child row points back here through ShareId and its FinanceInnerShare
 * navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 内部分摊
    /// </summary>
    public class FinanceInnerShare
    {

        /// <summary>
        /// The constructor gives every child collection an empty HashSet, so code can add rows to a
        /// newly created share without null checks.
        /// </summary>
        public FinanceInnerShare()
        {
            FinanceInnerShareDetails = new HashSet<FinanceInnerShareDetail>();
            FinanceInnerShareAccumulations = new HashSet<FinanceInnerShareAccumulation>();
            FinanceInnerShareSalaries = new HashSet<FinanceInnerShareSalary>();
            FinanceInnerShareSocialSecurities = new HashSet<FinanceInnerShareSocialSecurity>();
        }

        public int Id { get; set; }

        /// <summary>
        /// 对应id
        /// </summary>
        public int FinanceId { get; set; }

        /// <summary>
        /// 需要摊销的总和
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 摊销的原因
        /// </summary>
        public string ShareReason { get; set; }

        /// <summary>
        /// 摊销的份数
        /// </summary>
        public int ShareNum { get; set; }

        /// <summary>
        /// 摊销的比例
        /// </summary>
        public decimal ShareRate { get; set; }


        /// <summary>
        /// 摊销申请人
        /// </summary>
        public int ShareStaffId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 折扣
        /// </summary>
        public decimal? Discount { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// 摊销单号（从10000开始增长）
        /// </summary>
        public int ShareNo { get; set; }
        /// <summary>
        /// The navigations are virtual so that Entity Framework proxies can lazy-load the related
        /// application and the applying staff member on first access.
        /// </summary>
        public virtual ExpendApplication ExpendApplication { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual ICollection<FinanceInnerShareDetail> FinanceInnerShareDetails { get; set; }

        public virtual ICollection<FinanceInnerShareAccumulation> FinanceInnerShareAccumulations { get; set; }

        public virtual ICollection<FinanceInnerShareSalary> FinanceInnerShareSalaries { get; set; }

        public virtual ICollection<FinanceInnerShareSocialSecurity> FinanceInnerShareSocialSecurities { get; set; }
    }
}
