using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 收款付款-生成凭证-记录表
    /// </summary>
    public class AccountVoucher
    {
        /// <summary>
        /// One record per voucher generated for a ledger entry or an expense application.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 报销申请ID
        /// </summary>
        public int ExpendApplicationId { get; set; }

        /// <summary>
        /// 收款付款Id
        /// </summary>
        public int AccountId { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string VoucherCode { get; set; }

        /// <summary>
        /// 创建用户ID
        /// </summary>
        public int CreatedStaffId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedDate { get; set; }
    }
}
