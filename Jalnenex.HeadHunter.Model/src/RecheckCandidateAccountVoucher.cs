using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核候选人到账主表实体
    /// </summary>
    public class RecheckCandidateAccountVoucher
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
        /// 业务类型V2
        /// </summary>
        public int BusinessTypeIdV2 { get; set; }

        /// <summary>
        /// 收入类型V2
        /// </summary>
        public int IncomeTypeIdV2 { get; set; }

        /// <summary>
        /// 启用账套Id
        /// </summary>
        public int LicenseAccountId { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal FullAmount { get; set; }

        /// <summary>
        /// 到账ID
        /// </summary>
        public int IncomeId { get; set; }

    }
}
