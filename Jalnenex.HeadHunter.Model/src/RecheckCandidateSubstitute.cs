using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 复核候选人替补信息
    /// </summary>
    public class RecheckCandidateSubstitute
    {
        /// <summary>
        /// 复核替补ID
        /// </summary>
        public int ID {  get; set; } 
        /// <summary>
        /// 就职候选人id
        /// </summary>
        public int EntryCandidateId { get; set; }
        /// <summary>
        /// 入职通知单编号
        /// </summary>
        public string ReceiveNo {  get; set; }
        /// <summary>
        /// 简历进度简历id
        /// </summary>
        public int JobCandidateId { get; set; }
        /// <summary>
        /// 公司id
        /// </summary>
        public int CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName {  get; set; }
        /// <summary>
        /// 客户id
        /// </summary>
        public int ClientId { get; set; }
        /// <summary>
        /// 顾问id
        /// </summary>
        public int ConsultantStaffId { get; set; }
        /// <summary>
        /// 顾问名称
        /// </summary>
        public string ConsultantName { get; set; }
        /// <summary>
        /// 简历id
        /// </summary>
        public int ResumeId { get; set; }
        /// <summary>
        /// 简历名称
        /// </summary>
        public string ResumeName { get; set; }
        /// <summary>
        /// 简历状态
        /// </summary>
        public int JobCandidateStatus { get; set; }
        /// <summary>
        /// 确认收款时间
        /// </summary>
        public DateTime ConfirmTime {  get; set; }
        /// <summary>
        /// 确认类型
        /// </summary>
        public string ConfirmType { get; set; }
        /// <summary>
        /// 实收服务费
        /// </summary>
        public decimal ActualFee { get; set; }
        /// <summary>
        /// 总共开票金额
        /// </summary>
        public decimal TotalInvoiceAccount { get; set; }
        /// <summary>
        /// 被替补人简历名称
        /// </summary>
        public string BeSubstituteResumeName { get; set; }
        /// <summary>
        /// 被替补人简历进度id
        /// </summary>
        public int BeSubstituteJobCandidateId { get; set; }
        /// <summary>
        /// 被替补人确认收款时间
        /// </summary>
        public DateTime BeSubstituteConfirmTime { get; set; }
        /// <summary>
        /// 被替补人简历实收服务费
        /// </summary>
        public decimal BeSubstituteActualFee { get; set; }
        /// <summary>
        /// 被替补人简历总开票金额
        /// </summary>
        public decimal BeSubstituteTotalInvoiceAccount { get; set; }
        /// <summary>
        /// 被替补人简历添加替补的创建时间
        /// </summary>
        public DateTime BeSubstituteJobCandidateStepCreatedTime { get; set; }
        /// <summary>
        /// 被替补人冲减服务费
        /// </summary>
        public decimal BeSubstituteOffsetServiceFee { get; set; }
        /// <summary>
        /// 候选人所有人ID
        /// </summary>
        public int DataMasterStaffId { get; set; }
        /// <summary>
        /// 候选人公司ID
        /// </summary>
        public int DataMasterCompanyId { get; set; }
        /// <summary>
        /// 候选人地区ID
        /// </summary>
        public int DataMasterRegionId { get; set; }
        /// <summary>
        /// 复核人ID
        /// </summary>
        public int RecheckStaffId { get; set; }
        /// <summary>
        /// 复核人名称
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
        /// 获取数据创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 筛选时间年月
        /// </summary>
        public int FilterDate { get; set; }
        /// <summary>
        /// 勾选的凭证编码
        /// </summary>
        public string SerialNumber {  get; set; }
        /// <summary>
        /// 候选人客户合同id
        /// </summary>
        public int ClientContractId { get; set; }
        /// <summary>
        /// 乙方名称的ID
        /// </summary>
        public int PartyBNameCompanyId { get; set; }
        /// <summary>
        /// 乙方名称
        /// </summary>
        public string PartyBNameCompanyName { get; set; }
        /// <summary>
        /// 当前替补的确认收款金额
        /// </summary>
        public decimal CurrentSubstituteAccount { get; set; }
        /// <summary>
        /// 当前替补的开票金额
        /// </summary>
        public decimal CurrentInvoiceAccount { get; set; }
        /// <summary>
        /// 当前的时间
        /// </summary>
        public DateTime FilterDateTime { get; set; }
        /// <summary>
        /// 是不是冲减
        /// </summary>
        public bool IsOffset { get; set; }
        /// <summary>
        /// 冲减ID
        /// </summary>
        public int OffsetId { get; set; }
        /// <summary>
        /// 是否需要复核
        /// </summary>
        public bool IsNeedRecheck { get; set; }
        /// <summary>
        /// 被替补简历id
        /// </summary>
        public int BeSubstituteResumeId { get; set; }
        /// <summary>
        /// 被替补人服务费确认时间
        /// </summary>
        public DateTime BeSubstituteServiceFeeBargainCheckCheckTime { get; set; }
        /// <summary>
        /// 凭证编码
        /// </summary>
        public string VoucherCode { get; set; }
        /// <summary>
        /// 凭证状态
        /// </summary>
        public int VoucherStatus { get; set; }
        /// <summary>
        /// 凭证归档方式
        /// </summary>
        public int VoucherWay { get; set; }
        /// <summary>
        /// 复核人公司名称
        /// </summary>
        public string RecheckStaffCompanyName {  get; set; }
        /// <summary>
        /// 复核人公司ID
        /// </summary>
        public int RecheckStaffCompanyId { get; set; }
        /// <summary>
        /// 已经开票的被替补开票金额
        /// </summary>
        public decimal VoucherBeSubInvoiceAmount {  get; set; }
        /// <summary>
        /// U8编码
        /// </summary>
        public string U8CCode {  get; set; }
        /// <summary>
        /// U8报错信息
        /// </summary>
        public string U8CheckMessage { get; set; }
        /// <summary>
        /// U8检查状态
        /// </summary>
        public int U8CheckStatus {  get; set; }
        /// <summary>
        /// 不含税的服务费
        /// </summary>
        public decimal NoTaxRatioFee { get; set; }
    }
}
