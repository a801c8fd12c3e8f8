/*
 * Models a job cooperation request between an inviting staff member and a receiving one, copying
 * job, client and both parties' details into its own properties as values. CreateNew builds a
 * fresh request in the NotHandle status. SetStatus moves a request to a new status and stamps
 * LastUpdateTime. The Transpond extension copies an existing request to a new receiver in the
 * InCooperation status.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位内推申请表
    /// </summary>
    public class JobCooperation
    {
        /// <summary>
        /// 创建一个全新的申请
        /// </summary>
        /// <returns></returns>
        public static JobCooperation CreateNew(Staff receiver, Staff inviter,  Staff creater, Job job, decimal ratio, int reckonFrom, int reckonTo, string remark)
        {
            // Missing values are defaulted rather than left null. ClientId becomes 0, and the
            // client name and introduction become empty when job.Client is null. The inviter's
            // CompanyId becomes 0 when absent, and a null or whitespace remark becomes empty. job,
            // inviter, receiver and creater must themselves be non-null. The inviter's company
            // comes from its properties, but the receiver's comes from GetCompanyId and
            // GetCompanyName. reckonFrom and reckonTo are ints widened into the decimal
            // properties. CreatedTime and LastUpdateTime read the clock separately, so they may
            // differ slightly.
            return new JobCooperation
                   {
                       JobId = job.JobId,
                       ClientId = job.ClientId ?? 0,
                       ClientName = job.Client == null ? "" : job.Client.Name,
                       ClientIntroduction = job.Client == null ? "" : job.Client.Introduction,
                       InviteCompanyId = inviter.CompanyId ?? 0,
                       InviteCompanyName = inviter.CompanyName,
                       InviteStaffGender = inviter.Gender,
                       InviteStaffId = inviter.StaffId,
                       InviteStaffName = inviter.Name,
                       InvitePositionName = inviter.GetPositionName(),
                       YearSalaryFrom = job.SalaryFrom,
                       YearSalaryTo = job.SalaryTo,
                       Ratio = ratio,
                       ReckonFrom = reckonFrom,
                       ReckonTo = reckonTo,
                       ReceiveCompanyId = receiver.GetCompanyId(),
                       ReceiveCompanyName = receiver.GetCompanyName(),
                       ReceiveStaffId = receiver.StaffId,
                       ReceiveStaffName = receiver.Name,
                       ReceiveStaffGender = receiver.Gender,
                       Remark = string.IsNullOrWhiteSpace(remark) ? string.Empty : remark,
                       RejectRemark = string.Empty,
                       Status = JobCooperationStatus.NotHandle,
                       CreatedTime = System.DateTime.Now,
                       CreatedStaffId = creater.StaffId,
                       LastUpdateTime = System.DateTime.Now,
                   };
        }

        /// <summary>
        /// 流转状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="rejectType"></param>
        /// <param name="rejectRemark"></param>
        public void SetStatus(int status, int rejectType = 0, string rejectRemark = "")
        {
            // Status is always replaced and LastUpdateTime refreshed. The reject fields change
            // only when the new status is Reject, so moving to any other status keeps the earlier
            // RejectType and RejectRemark.
            Status = status;
            LastUpdateTime = System.DateTime.Now;
            if (status == JobCooperationStatus.Reject)
            {
                RejectType = rejectType;
                // A null remark is stored as empty, so RejectRemark stays non-null, just as
                // CreateNew and Transpond leave it.
                RejectRemark = rejectRemark ?? "";
            }
        }

        /// <summary>
        /// Neither CreateNew nor Transpond sets Id, so new requests carry the int default of 0.
        /// </summary>
        public int Id { get; set; }

        public int JobId { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int ClientId { get; set; }
        
        /// <summary>
        /// 客户公司名称
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// 猎头ID
        /// </summary>
        public int InviteStaffId { get; set; }
        /// <summary>
        /// 猎头姓名
        /// </summary>
        public string InviteStaffName { get; set; }

        public string InviteStaffGender { get; set; }

        /// <summary>
        /// 推荐人公司ID
        /// </summary>
        public int InviteCompanyId { get; set; }

        /// <summary>
        /// 推荐人公司名称
        /// </summary>
        public string InviteCompanyName { get; set; }

        /// <summary>
        /// 推荐人职位名称
        /// </summary>
        public string InvitePositionName { get; set; }

        /// <summary>
        /// 职位年薪范围 - 始(万元)
        /// </summary>
        public int YearSalaryFrom { get; set; }
        /// <summary>
        /// 职位年薪范围 - 终(万元)
        /// </summary>
        public int YearSalaryTo { get; set; }
        /// <summary>
        /// 费率
        /// </summary>
        public decimal Ratio { get; set; }

        /// <summary>
        /// 暗算起始日
        /// </summary>
        public decimal ReckonFrom { get; set; }

        /// <summary>
        /// 暗算终止日
        /// </summary>
        public decimal ReckonTo { get; set; }
        /// <summary>
        /// 接收方顾问
        /// </summary>
        public int ReceiveStaffId { get; set; }
        /// <summary>
        /// 接收人
        /// </summary>
        public string ReceiveStaffName { get; set; }

        /// <summary>
        /// 接收方公司ID
        /// </summary>
        public int ReceiveCompanyId { get; set; }

        /// <summary>
        /// 接收方所属公司
        /// </summary>
        public string ReceiveCompanyName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 内推顾问ID
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime CreatedTime { get; set; }

        /// <summary>
        /// 0:初始 1:已接受 2:已发送简历 3:无效 4:失效
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 拒绝类型 0：非拒绝状态 1：拒绝(不合适) 2：拒绝(重复投递) 3：拒绝(该客户合作顾问已存在) 4：拒绝(客户过滤)
        /// </summary>
        public int RejectType { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        public string RejectRemark { get; set; }

        /// <summary>
        /// 最后更新时间
        /// </summary>
        public System.DateTime LastUpdateTime { get; set; }

        /// <summary>
        /// 接收顾问性别
        /// </summary>
        public string ReceiveStaffGender { get; set; }

        #region 2014/06/17 追加以下字段
        //追加客户简介字段
        public string ClientIntroduction { get; set; }
        #endregion

        /// <summary>
        /// CreateNew and Transpond assign only JobId, not this navigation, so it is null on newly
        /// built objects.
        /// </summary>
        public virtual Job Job { get; set; }
    }

    /// <summary>
    /// Extension methods on JobCooperation; Transpond is the only one.
    /// </summary>
    public static class JobCooperationEx
    {
        #region 简历转发 基本属性赋值

        /// <summary>
        /// Builds a new request for another receiver from an existing one. Job, client, inviter,
        /// salary, ratio, reckon range and remark are copied, while the receiver details come from
        /// receiver and CreatedStaffId comes from creater. The copy starts as InCooperation rather
        /// than NotHandle, its RejectRemark is emptied, its RejectType is the default 0 and its Id
        /// is unset. The source request is left unchanged.
        /// </summary>
        public static JobCooperation Transpond(this JobCooperation cooperation, Staff receiver, Staff creater)
        {
            return new JobCooperation
                   {
                       JobId = cooperation.JobId,
                       ClientId = cooperation.ClientId,
                       ClientName = cooperation.ClientName,
                       ClientIntroduction = cooperation.ClientIntroduction,
                       InviteCompanyId = cooperation.InviteCompanyId,
                       InviteCompanyName = cooperation.InviteCompanyName,
                       InviteStaffGender = cooperation.InviteStaffGender,
                       InviteStaffId = cooperation.InviteStaffId,
                       InviteStaffName = cooperation.InviteStaffName,
                       InvitePositionName = cooperation.InvitePositionName,
                       YearSalaryFrom = cooperation.YearSalaryFrom,
                       YearSalaryTo = cooperation.YearSalaryTo,
                       Ratio = cooperation.Ratio,
                       ReckonFrom = cooperation.ReckonFrom,
                       ReckonTo = cooperation.ReckonTo,
                       ReceiveCompanyId = receiver.GetCompanyId(),
                       ReceiveCompanyName = receiver.GetCompanyName(),
                       ReceiveStaffId = receiver.StaffId,
                       ReceiveStaffName = receiver.Name,
                       ReceiveStaffGender = receiver.Gender,
                       Remark = cooperation.Remark,
                       RejectRemark = string.Empty,
                       Status = JobCooperationStatus.InCooperation,
                       CreatedTime = System.DateTime.Now,
                       CreatedStaffId = creater.StaffId,
                       LastUpdateTime = System.DateTime.Now,
                   };
        }

        #endregion
    }
}
