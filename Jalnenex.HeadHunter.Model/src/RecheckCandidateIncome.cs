using System;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核候选人到账实体
    /// </summary>
    public class RecheckCandidateIncome
    {
        /// <summary>
        /// Code First makes this the key by convention. Income voucher rows and their detail rows
        /// refer to it by RecheckId.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 候选人ID
        /// </summary>
        public int EntryCandidateId { get; set; }

        /// <summary>
        /// 收款编码
        /// </summary>
        public string ReceiveNo { get; set; }

        /// <summary>
        /// 关联候选人ID
        /// </summary>
        public int JobCandidateId { get; set; }

        /// <summary>
        /// 管理人所在公司ID
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// 管理人所在公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 合同ID
        /// </summary>
        public int ClientContractId { get; set; }

        /// <summary>
        /// 合同甲方名称
        /// </summary>
        public string PartyBName { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 顾问员工ID
        /// </summary>
        public int ConsultantStaffId { get; set; }

        /// <summary>
        /// 顾问姓名
        /// </summary>
        public string ConsultantName { get; set; }

        /// <summary>
        /// 在职人员ID
        /// </summary>
        public int ResumeId { get; set; }

        /// <summary>
        /// 在职人员姓名
        /// </summary>
        public string ResumeName { get; set; }

        /// <summary>
        /// 候选人状态
        /// </summary>
        public int JobCandidateStatus { get; set; }

        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime EntryTime { get; set; }

        /// <summary>
        /// 感知确认成功时间
        /// </summary>
        public DateTime ConfirmTime { get; set; }

        /// <summary>
        /// 服务费类型
        /// </summary>
        public string ConfirmType { get; set; }

        /// <summary>
        /// 实际应收服务费
        /// </summary>
        public decimal ActualFee { get; set; }

        /// <summary>
        /// 税点
        /// </summary>
        public decimal TaxRatio { get; set; }

        /// <summary>
        /// 含税服务费
        /// </summary>
        public decimal TaxRatioFee { get; set; }

        /// <summary>
        /// 未税服务费
        /// </summary>
        public decimal NoTaxRatioFee { get; set; }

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
        /// 替代关系在入职候选人基础表中的显示字段
        /// </summary>
        public int SubstituteResumeId { get; set; }

        /// <summary>
        /// 合同甲方Id
        /// </summary>
        public int PartyBNameCompanyId { get; set; }

        /// <summary>
        /// 合同甲方名称
        /// </summary>
        public string PartyBNameCompanyName { get; set; }

        /// <summary>
        /// 是否冲销
        /// </summary>
        public bool IsOffset { get; set; }

        /// <summary>
        /// 冲销ID
        /// </summary>
        public int OffsetId { get; set; }

        /// <summary>
        /// 计阶报价ID
        /// </summary>
        public int ServiceFeeBargainCheckId { get; set; }

        /// <summary>
        /// 是否需要复核
        /// </summary>
        public bool IsNeedRecheck { get; set; }

        /// <summary>
        /// 要推送的实际应收
        /// </summary>
        public decimal ActualFeeUpdated { get; set; }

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
        /// 未通过原因
        /// </summary>
        public string U8CheckMessage { get; set; }

        /// <summary>
        /// U8C推送状态
        /// </summary>
        public int U8CheckStatus { get; set; }
    }
}
