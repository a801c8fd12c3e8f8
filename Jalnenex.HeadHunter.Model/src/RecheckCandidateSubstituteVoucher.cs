using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核替补确认收款凭证人信息
    /// </summary>
    public class RecheckCandidateSubstituteVoucher
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 保存凭证详情
        /// </summary>
        public int RecheckId { get; set; }
        /// <summary>
        /// 凭证
        /// </summary>
        public string Voucher { get; set; }
        /// <summary>
        /// 凭证编号
        /// </summary>
        public string billno { get; set; }
        /// <summary>
        /// 凭证类别字
        /// </summary>
        public string billtype { get; set; }
        /// <summary>
        /// 输入日期
        /// </summary>
        public string billdate { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string zdr { get; set; }
        /// <summary>
        /// 制单人公司ID
        /// </summary>
        public int zdrCompanyId { get; set; }
        /// <summary>
        /// 制单人公司U8编码
        /// </summary>
        public string zdrCompanyIdU8Code { get; set; }
        /// <summary>
        /// 制单人财务人员ID
        /// </summary>
        public int zdrFinanceStaffId { get; set; }
        /// <summary>
        /// 制单人财务人员U8编码
        /// </summary>
        public string zdrFinanceStaffIdU8Code { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string deatiltype { get; set; }
        /// <summary>
        /// 公司编码
        /// </summary>
        public string corp { get; set; }
        /// <summary>
        /// 公司名称放ID
        /// </summary>
        public int CompanyBusinessLicenseId { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string summary { get; set; }
        /// <summary>
        /// U8的客户编码
        /// </summary>
        public string ks { get; set; }
        /// <summary>
        /// 客户ID
        /// </summary>
        public int ksClientId { get; set; }
        /// <summary>
        /// 成本中心
        /// </summary>
        public string ywcj { get; set; }
        /// <summary>
        /// 产品线编码
        /// </summary>
        public string cpx { get; set; }
        /// <summary>
        /// 客户合同编码
        /// </summary>
        public string htbh { get; set; }
        /// <summary>
        /// 客户合同ID
        /// </summary>
        public int ClientContractId {  get; set; }
        /// <summary>
        /// 数据是否已经推送，true是推送，false是未推送，U8后台返回判断是否推送成功
        /// </summary>
        public bool IsGoTo {  get; set; }
        /// <summary>
        /// 数据是否正常，true是正常，false是不正常，U8后台返回判断推送是否正常
        /// </summary>
        public bool IsNormal {  get; set; }
        /// <summary>
        /// 数据创建时间
        /// </summary>
        public DateTime CreateTime {  get; set; }
        /// <summary>
        /// 数据更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 数据状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 替补开票金额
        /// </summary>
        public decimal SubInvoiceAmount {  get; set; }
        /// <summary>
        /// 替补开票税率
        /// </summary>
        public decimal SubInvoiceTaxRate {  get; set; }
        /// <summary>
        /// 被替补开票金额
        /// </summary>
        public decimal VoucherBeSubInvoiceAmount {  get; set; }
        /// <summary>
        /// 被替补人简历实收服务费
        /// </summary>
        public decimal ActualFee { get; set; }
        /// <summary>
        /// 被替补人候选人ID
        /// </summary>
        public int JobCandidateId { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public decimal TaxRatio {  get; set; }
    }
}
