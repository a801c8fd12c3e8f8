using System;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核候选人到账实体
    /// </summary>
    public class RecheckCandidateAccount
    {
        /// <summary>
        /// Code First takes a property named ID as the key by convention; no attribute marks it.
        /// Voucher rows point back to this row through their RecheckId.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 到账ID
        /// </summary>
        public int IncomeId { get; set; }

        /// <summary>
        /// 管理人所在公司ID
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// 管理公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 付款公司Id
        /// </summary>
        public int LicenseCompanyId { get; set; }


        /// <summary>
        /// 付款公司名称
        /// </summary>
        public string LicenseCompanyName { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 扣缴信息
        /// </summary>
        public string SourceName { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public int BusinessTypeId { get; set; }

        /// <summary>
        /// 核销总额
        /// </summary>
        public decimal FullAmount { get; set; }

        /// <summary>
        /// 到账单状态
        /// </summary>
        public int IncomeStatus { get; set; }

        /// <summary>
        /// 顾问员工ID
        /// </summary>
        public int ConsultantStaffId { get; set; }

        /// <summary>
        /// 负责人名称
        /// </summary>
        public string ConsultantStaffName { get; set; }

        /// <summary>
        /// 数据管理员ID
        /// </summary>
        public int DataMasterStaffId { get; set; }

        /// <summary>
        /// 数据管理公司Id
        /// </summary>
        public int DataMasterCompanyId { get; set; }

        /// <summary>
        /// 数据管理地区
        /// </summary>
        public int DataMasterRegionId { get; set; }

        /// <summary>
        /// 复核人员ID
        /// </summary>
        public int RecheckStaffId { get; set; }

        /// <summary>
        /// 复核人员姓名
        /// </summary>
        public string RecheckStaffName { get; set; }

        /// <summary>
        /// 复核时间
        /// </summary>
        public DateTime RecheckTime { get; set; }

        /// <summary>
        /// 复核状态
        /// </summary>
        public int RecheckStatus { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 过滤日期
        /// </summary>
        public int FilterDate { get; set; }

        /// <summary>
        /// 过滤日期2
        /// </summary>
        public DateTime FilterDateTime { get; set; }

        /// <summary>
        /// 是否需要复核
        /// </summary>
        public bool IsNeedRecheck { get; set; }

        /// <summary>
        /// 凭证代码
        /// </summary>
        public string VoucherCode { get; set; }

        /// <summary>
        /// 凭证状态
        /// </summary>
        public int VoucherStatus { get; set; }

        /// <summary>
        /// 凭证审核方式
        /// </summary>
        public int VoucherWay { get; set; }

        /// <summary>
        /// 复核人所在公司名称
        /// </summary>
        public string RecheckStaffCompanyName { get; set; }

        /// <summary>
        /// 复核人所在公司Id
        /// </summary>
        public int RecheckStaffCompanyId { get; set; }

        /// <summary>
        /// U8C推送编码
        /// </summary>
        public string U8CCode { get; set; }

        /// <summary>
        /// 付款公司名称
        /// </summary>
        public string LicenseCompanyCompanyName { get; set; }


        /// <summary>
        /// Reason text paired with U8CheckStatus. It is a plain string, so it stays null until
        /// something writes it.
        /// </summary>
        public string U8CheckMessage { get; set; }

        /// <summary>
        /// Push status for the external bookkeeping system. This type has no enum for it, so an int
        /// that has never been set reads 0 and looks the same as a stored 0.
        /// </summary>
        public int U8CheckStatus { get; set; }
    }
}
