/*
 * Sets up and advances a one- or two-level approval of a commission difference. InitAuditRecord
 * picks the approvers and adds their pending records; HandleAudit applies one approver's decision
 * and either moves CheckStaffId to the next approver or reports that the approval is finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class ServiceFeeBargainCheck
    {
        /// <summary>
        /// The first approver is the company manager of the staff member, replaced by
        /// rangeVpStaffId when that is positive.
        /// </summary>
        public void InitAuditRecord(decimal spread, Staff staff, Staff cooStaff,int rangeVpStaffId = 0)
        {
            int firstStaffId = staff.Company.ManagerStaffId;

            if (rangeVpStaffId > 0)
            {
                firstStaffId = rangeVpStaffId;
            }

            var secondStaffId = 0;
            var cooId = cooStaff == null ? 0 : cooStaff.StaffId;
            // Only a spread above 20000 adds a second level: the region manager, or cooStaff's id
            // when the company has no region (0 if cooStaff is null, leaving one level). A spread
            // of exactly 20000 gets one level.
            if (spread > 20000)
            {
                secondStaffId = staff.Company.Region == null ? cooId : staff.Company.Region.ManagerStaffId;
            }

            CheckStaffId = firstStaffId;

            // The first record points forward to the second approver, 0 when none, and the second
            // points back to the first, forming the chain HandleAudit follows.
            ServiceFeeBargainCheckRecord firstRecord = new ServiceFeeBargainCheckRecord(firstStaffId, 0, secondStaffId, 1);
            ServiceFeeBargainCheckRecords.Add(firstRecord);
            //添加第2审批记录
            if (secondStaffId > 0)
            {
                ServiceFeeBargainCheckRecords.Add(new ServiceFeeBargainCheckRecord(secondStaffId, firstStaffId, 0, 2));
            }
        }

        public bool HandleAudit(int staffId, int status, string remark, out int recordId)
        {
            // Only a pending record (status 0) of this check for the given staff member matches,
            // so a repeated decision by the same approver returns false with recordId 0.
            var check = ServiceFeeBargainCheckRecords.FirstOrDefault(s => s.ServiceFeeBargainCheckId == Id && s.CheckStaffId == staffId && s.CheckStatus == 0);

            recordId = check == null ? 0 : check.Id;
            if (check == null)
            {
                return false;
            }

            check.HandleAudit(status, remark);

            // Approval with a next approver hands the check on and returns false; approval at the
            // last level, or any other status such as a rejection, returns true.
            if (status == 1)
            {
                if (check.NextCheckStaffId > 0)
                {
                    CheckStaffId = check.NextCheckStaffId;

                    return false;
                }

                return true;
            }

            return true;
        }



        public ServiceFeeBargainCheck()
        {
            this.Memos = new HashSet<Memo>();
            this.ServiceFeeBargainCheckRecords = new HashSet<ServiceFeeBargainCheckRecord>();
        }

        public int Id { get; set; }
        /// <summary>
        /// 类型（1.在职、2.已入职）
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 入职候选人
        /// </summary>
        public int EntryCandidateId { get; set; }
        /// <summary>
        /// 佣金差额
        /// </summary>
        public decimal ServiceFeeSpread { get; set; }
        /// <summary>
        ///审核状态（审核通过=1、待审核=0、已拒绝=2）
        /// </summary>
        public int CheckStatus { get; set; }
        /// <summary>
        /// 接收审核人
        /// </summary>
        public int CheckStaffId { get; set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime CheckTime { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 审核原因
        /// </summary>
        public string CheckRemark { get; set; }
        /// <summary>
        /// 提交人
        /// </summary>
        public int CreatedStaffId { get; set; }
        /// <summary>
        /// 提交时间（审核通过时间）
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 入职申请提交时设置的简历职位进度，审核后需要根据职位进度做后续的修改
        /// </summary>
        public int JobCandidateId { get; set; }
        /// <summary>
        /// 实际收费
        /// </summary>
        public decimal ActualFee { get; set; }

        public virtual ICollection<Memo> Memos { get; set; }
        /// <summary>
        /// 审批记录
        /// </summary>
        public virtual ICollection<ServiceFeeBargainCheckRecord> ServiceFeeBargainCheckRecords { get; set; }
    }
}
