/*
 * Holds one approver's step in a commission-difference approval chain, linked to the previous and
 * next approvers by staff id, with 0 meaning none.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ServiceFeeBargainCheckRecord
    {
        public ServiceFeeBargainCheckRecord()
        {
        }

        /// <summary>
        /// A new record is pending (status 0) with an empty remark and CheckTime at
        /// DateTime.MinValue until HandleAudit sets it.
        /// </summary>
        public ServiceFeeBargainCheckRecord(int checkStaffId, int previouStaffId, int nextStaffId, int checkLevel)
        {
            CheckStatus = 0;
            CheckTime = DateTime.MinValue;
            CheckStaffId = checkStaffId;
            PreviouCheckStaffId = previouStaffId;
            NextCheckStaffId = nextStaffId;
            CheckRemark = string.Empty;
            CheckLevel = checkLevel;
        }

        /// <summary>
        /// Any status value is taken as given; the remark and the local time of the decision
        /// overwrite the earlier values.
        /// </summary>
        public void HandleAudit(int status, string remark)
        {
            CheckRemark = remark;
            CheckStatus = status;
            CheckTime = DateTime.Now;
        }

        public int Id { get; set; }
        /// <summary>
        /// Not set by the constructor; the parent check's HandleAudit matches records on this id.
        /// </summary>
        public int ServiceFeeBargainCheckId { get; set; }
        /// <summary>
        /// 接收审批人
        /// </summary>
        public int CheckStaffId { get; set; }
        /// <summary>
        /// 审批状态（审核通过=1、待审核=0、已拒绝=2）
        /// </summary>
        public int CheckStatus { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime CheckTime { get; set; }
        /// <summary>
        /// 下级审批人
        /// </summary>
        public int NextCheckStaffId { get; set; }
        /// <summary>
        /// 上级审批人
        /// </summary>
        public int PreviouCheckStaffId { get; set; }
        /// <summary>
        /// 审批原因
        /// </summary>
        public string CheckRemark { get; set; }
        /// <summary>
        /// 审核级别，第1级,第2级
        /// </summary>
        public int CheckLevel { get; set; }
        /// <summary>
        /// 佣金审核
        /// </summary>
        public virtual ServiceFeeBargainCheck ServiceFeeBargainCheck { get; set; }
    }
}
