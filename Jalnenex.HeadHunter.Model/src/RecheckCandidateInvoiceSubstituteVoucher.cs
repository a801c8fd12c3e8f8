using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核候选人开票替代主表实体
    /// </summary>
    public class RecheckCandidateInvoiceSubstituteVoucher
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 复核表ID
        /// </summary>
        public int RecheckId { get; set; }

        /// <summary>
        /// 凭证代码
        /// </summary>
        public string Voucher { get; set; }

        /// <summary>
        /// 报账单号
        /// </summary>
        public string billno { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string billtype { get; set; }

        /// <summary>
        /// 报账日期
        /// </summary>
        public string billdate { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public string zdr { get; set; }

        /// <summary>
        /// 制单人所属公司ID
        /// </summary>
        public int zdrCompanyId { get; set; }

        /// <summary>
        /// 制单人所属公司U8C编码
        /// </summary>
        public string zdrCompanyIdU8Code { get; set; }

        /// <summary>
        /// 制单人的员工Id
        /// </summary>
        public int zdrFinanceStaffId { get; set; }

        /// <summary>
        /// 制单人的员工U8C编码
        /// </summary>
        public string zdrFinanceStaffIdU8Code { get; set; }

        /// <summary>
        /// 报账单据类型，数据库值为String类型的空字符
        /// </summary>
        public string deatiltype { get; set; }

        /// <summary>
        /// 公司ID，关联公司表U8C编码
        /// </summary>
        public string corp { get; set; }

        /// <summary>
        /// 付款公司营业执照ID
        /// </summary>
        public int CompanyBusinessLicenseId { get; set; }

        /// <summary>
        /// 报账摘要
        /// </summary>
        public string summary { get; set; }

        /// <summary>
        /// 所属客户
        /// </summary>
        public string ks { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int ksClientId { get; set; }

        /// <summary>
        /// 客户类别
        /// </summary>
        public string kxlx { get; set; }

        /// <summary>
        /// 付款银行
        /// </summary>
        public string yhzh { get; set; }

        /// <summary>
        /// 产品项目
        /// </summary>
        public string cpx { get; set; }

        /// <summary>
        /// 合同编号
        /// </summary>
        public string htbh { get; set; }

        /// <summary>
        /// 合同ID
        /// </summary>
        public int ClientContractId { get; set; }

        /// <summary>
        /// 代送单基础表是否是转递单
        /// </summary>
        public bool IsGoTo { get; set; }

        /// <summary>
        /// 是否正常
        /// </summary>
        public bool IsNormal { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 启用账套Id
        /// </summary>
        public int LicenseAccountId { get; set; }

        /// <summary>
        /// 被替代人ID
        /// </summary>
        public int BeJobCandidateId { get; set; }

        /// <summary>
        /// 发票ID
        /// </summary>
        public int InvoiceId { get; set; }

        /// <summary>
        /// 含税服务费
        /// </summary>
        public decimal ServiceFee { get; set; }

        /// <summary>
        /// 替代本次候选人需要产生的替代关系金额
        /// </summary>
        public decimal CurrentSubstituteAmount { get; set; }

        /// <summary>
        /// 被替代候选人实际应收
        /// </summary>
        public decimal BeActualFee { get; set; }

        /// <summary>
        /// 被替代候选人含税服务费
        /// </summary>
        public decimal BeServiceFee { get; set; }

        /// <summary>
        /// 被替代候选人状态
        /// </summary>
        public int BeLizhiCanditateStatus { get; set; }

        /// <summary>
        /// 被替代候选人冲销实际应收
        /// </summary>
        public decimal BeOffsetActualFee { get; set; }

        /// <summary>
        /// 业务方向
        /// </summary>
        public string ywcj { get; set; }

        /// <summary>
        /// 被替代候选人的候选人状态译毅离职说离职
        /// </summary>
        public int BeLizhiStatus { get; set; }

        /// <summary>
        /// 被替代候选人总开票金额
        /// </summary>
        public decimal BeTotalInvoiceAccount { get; set; }

        /// <summary>
        /// 被替代候选人是否预开票
        /// </summary>
        public bool BeIsPreInvoicing { get; set; }

    }
}
