using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 开票凭证人果
    /// </summary>
    public class RecheckInvoiceVoucher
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
        /// 公司营业执照编码ID
        /// </summary>
        public int CompanyBusinessLicenseId { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string summary { get; set; }
        /// <summary>
        /// 制单人科目编码
        /// </summary>
        public string ks {  get; set; }
        /// <summary>
        /// 制单人科目编码ClientID
        /// </summary>
        public int ksClientId { get; set; }
        /// <summary>
        /// 开具类型
        /// </summary>
        public string kxlx { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string yhzh {  get; set; }
        /// <summary>
        /// 成本中心
        /// </summary>
        public string ywcj {  get; set; }
        /// <summary>
        /// 产品线编码
        /// </summary>
        public string cpx { get; set; }
        /// <summary>
        /// 客户合同编码
        /// </summary>
        public string htbh { get; set; }
        /// <summary>
        /// 客户合同id
        /// </summary>
        public int ClientContractId { get; set; }
        /// <summary>
        /// 数据是否已经推送，true是推送，false是未推送，U8后台返回判断是否推送成功
        /// </summary>
        public bool IsGoTo { get; set; }
        /// <summary>
        /// 数据是否正常，true是正常，false是不正常，U8后台返回判断推送是否正常
        /// </summary>
        public bool IsNormal { get; set; }
        /// <summary>
        /// 数据创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 数据更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 数据状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 开票账户的ID
        /// </summary>
        public int LicenseAccountId { get; set; }
        /// <summary>
        /// 开票ID
        /// </summary>
        public int InvoiceId { get; set; }
        /// <summary>
        /// 成本中心的编码
        /// </summary>
        public int IncomeTypeIdV2 { get; set; }
        /// <summary>
        /// 产品线的编码
        /// </summary>
        public int BusinessTypeIdV2 { get; set; }
        /// <summary>
        /// 实际金额
        /// </summary>
        public decimal ActualFee { get; set; }
        /// <summary>
        /// 总共开票金额
        /// </summary>
        public decimal TotalInvoiceAccount { get; set; }
        /// <summary>
        /// 替补实际金额
        /// </summary>
        public decimal OffsetActualFee { get; set; }
        /// <summary>
        /// 服务费
        /// </summary>
        public decimal ServiceFee { get; set; }
    }
}
