using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Base class of ledger entries; the constructor gives the optional amounts and names non-null
    /// defaults.
    /// </summary>
    public abstract class Account
    {
        public Account()
        {
            // An empty counterparty name keeps SourceName non-null for new entries.
            this.SourceName = "";
            this.PaymentMethod = 0;
            this.ApplicationAmount = 0M;
            this.ExpenseBudgetAmount = 0M;
            // Both child sets start empty, so items can be added before the entry is saved.
            this.CandidateDimissionDebts = new HashSet<CandidateDimissionDebt>();
            this.IncomeDetails = new HashSet<IncomeDetail>();
        }

        /// <summary>
        /// Records and fields below combine income, expense reimbursement and refund data for one
        /// ledger entry.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime CreatedTime { get; set; }

        /// <summary>
        /// 操作公司
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public int CreaterId { get; set; }

        /// <summary>
        /// 业务日期
        /// </summary>
        public System.DateTime RecordTime { get; set; }

        /// <summary>
        /// 业务内容
        /// </summary>
        public string MemoContent { get; set; }

        /// <summary>
        /// 交易对方
        /// </summary>
        public string SourceName { get; set; }

        /// <summary>
        /// 交易方类型
        /// </summary>
        public byte SourceType { get; set; }

        /// <summary>
        /// 交易方式类型
        /// </summary>
        public byte PaymentMethod { get; set; }

        /// <summary>
        /// 人选顾问
        /// </summary>
        public int? ConsultantStaffId { get; set; }

        /// <summary>
        /// 报销金额
        /// </summary>
        public decimal ApplicationAmount { get; set; }

        /// <summary>
        /// 报销子级类型
        /// </summary>
        public short ExpenseSubCategory { get; set; }

        /// <summary>
        /// 报销预算金额
        /// </summary>
        public decimal ExpenseBudgetAmount { get; set; }

        /// <summary>
        /// 是否已关联报销流水退款
        /// </summary>
        public int IsRefund { get; set; }

        /// <summary>
        /// 关联报销流水退款剩余金额
        /// </summary>
        public decimal SurplusAmount { get; set; }

        /// <summary>
        /// 关联报销流水退款金额
        /// </summary>
        public decimal RefundAmount { get; set; }

        /// <summary>
        /// Business and income types exist in two sets; the V2 fields below hold the second set.
        /// </summary>
        public int? BusinessTypeId { get; set; }

        public int? IncomeTypeId { get; set; }

        public bool? IsRelateCandidate { get; set; }

        /// <summary>
        /// 13759新增--客户名称，不另建字段，沿用客户支出名称
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// 13759新增--单据编号，KA客户可能不需要我们去记录KA结来的钱，但是需要我们自己生成单据，而单据编号用于往EAS系统提供
        /// </summary>
        public string MeiKeDocumentNo { get; set; }

        /// <summary>
        /// 14414需求，关联此流水的报销申请记录ID
        /// </summary>
        public int? FromExpenseId { get; set; }

        /// <summary>
        /// V5.76新增关联报销申请Id,如果当前申请为报销流水中填写产生,那么该字段为空
        /// </summary>
        public int? FromExpenseApplicationId { get; set; }

        /// <summary>
        /// 是否已经生成凭证单据
        /// </summary>
        public bool IsGenerateVoucher { get; set; }

        /// <summary>
        /// v5.95批量流水修改新增字段
        /// </summary>
        public int LicenseAccountId { get; set; }

        /// <summary>
        /// V6.40 EAS回款流程优化新增
        /// 合同收入状态从EAS获取合同收入的状态  1审核中 2审核通过 3审核不通过 4邮寄途中 5已收货
        /// </summary>
        public int? IncomeStatus { get; set; }

        /// <summary>
        /// V6.40 EAS回款流程优化新增
        /// 合同回单名字
        /// </summary>
        public string IncomeReturnReceiptName { get; set; }

        /// <summary>
        /// V6.40 EAS回款流程优化新增
        /// 合同回单Url
        /// </summary>
        public string IncomeReturnReceiptUrl { get; set; }

        /// <summary>
        /// V6.40 EAS回款流程优化新增
        /// 审核时间
        /// </summary>
        public System.DateTime? IncomeAuditTime { get; set; }

        /// <summary>
        /// V7.23 合同收入新增第二套业务类型
        /// </summary>
        public int? BusinessTypeIdV2 { get; set; }

        /// <summary>
        /// V7.23 合同收入新增第二套来源类型
        /// </summary>
        public int? IncomeTypeIdV2 { get; set; }

        /// <summary>
        /// 发回退减少流水条目冲减顾问账户的收入字段
        /// </summary>
        public int FeeRevert { get; set; }

        /// <summary>
        /// 发回退减少流水条目冲减顾问账户的毛利字段
        /// </summary>
        public int ProfitRevert { get; set; }

        /// <summary>
        /// 合同收入归属日期从第几天开始计算
        /// </summary>
        public int IncomeVestingDayFrom { get; set; }

        /// <summary>
        /// 合同收入归属日期到第几天结束
        /// </summary>
        public int IncomeVestingDayTo { get; set; }

        #region 一对多
        /// <summary>
        /// Staff is the creator, linked through CreaterId; ConsultantStaff is linked through
        /// ConsultantStaffId.
        /// </summary>
        public virtual Company Company { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public virtual Staff Staff { get; set; }

        /// <summary>
        /// 顾问归属人
        /// </summary> 
        public virtual Staff ConsultantStaff { get; set; }
        #endregion

        #region 多对一
        public virtual ICollection<CandidateDimissionDebt> CandidateDimissionDebts { get; set; }
        public virtual ICollection<IncomeDetail> IncomeDetails { get; set; }
        #endregion
    }
}
