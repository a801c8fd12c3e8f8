using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 银行账户
    /// </summary>
    public class BusinessLicenseAccount
    {
        /// <summary>
        /// 银行管理标识
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 企业工商标识
        /// </summary>
        public int BusinessLicenseId { get; set; }
        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankAccount { get; set; }
        /// <summary>
        /// 开户银行
        /// </summary>
        public string Bank { get; set; }
        /// <summary>
        /// 支行名称
        /// </summary>
        public string BankName { get; set; }
        /// <summary>
        /// 账户性质
        /// 账户性质取决于银行类型  0不取值 1基本 2一般 3专用 4临时   
        /// </summary>
        public int AccountType { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 账户状况
        /// 账户状况取决于银行类型  0不取值 1开立账户 2变更账户 3撤消账户
        /// </summary>
        public int AccountStatus { get; set; }
        /// <summary>
        /// 录入人标识
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 开户日期
        /// </summary>
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// 最新变更日期
        /// </summary>
        public DateTime UpdatedDate { get; set; }
        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 开户行
        /// </summary>
        public string BankCategoryNo { get; set; }
        /// <summary>
        /// 账户类型
        /// 账户类型 1大额账户 2非大额账户 
        /// </summary>
        public int AccountMold { get; set; }
        /// <summary>
        /// 收支账户
        /// 1收入账户 2支出账户 3收支账户
        /// </summary>
        public int IncomeDisburse { get; set; }
        /// <summary>
        /// 总分行
        /// 0：总行 1：分行
        /// </summary>
        public int MasterBranch { get; set; }
        /// <summary>
        /// 开户日期
        /// </summary>
        public DateTime OpenDate { get; set; }
        /// <summary>
        /// 企业工商管理实体对象
        /// </summary>
        public virtual CompanyBusinessLicense CompanyBusinessLicense { get; set; }
    }
}
