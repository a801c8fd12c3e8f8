/*
 * Holds a leave record with its own approval fields and a second set of Back-prefixed workflow,
 * description and status fields. It derives the same hour-based duration as Absence: GetHours maps
 * Unit to hours and GetEndTime adds them to StartTime. EndTime is a separately stored nullable
 * value, and nothing here keeps it in step with the computed end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public class AbsenceSummarizing
    {
        /// <summary>
        /// Uses the same unit codes as GetHours, but code 3 is labelled 个月 here rather than 月.
        /// </summary>
        public readonly Dictionary<int, string> UnitDic = new Dictionary<int, string>() { { 1, "小时" }, { 2, "天" }, { 3, "个月" } };

        public int Id { get; set; }

        /// <summary>
        /// 请假类型
        /// </summary>
        public byte Category { get; set; }

        /// <summary>
        /// 请假人员
        /// </summary>
        public int? StaffId { get; set; }

        /// <summary>
        /// 请假创建人id
        /// </summary>
        public int? CreaterStaffId { get; set; }

        /// <summary>
        /// 单位 1 小时 2 天
        /// </summary>
        public byte Unit { get; set; }

        public double Amount { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public int? ApproveStaffId { get; set; }

        /// <summary>
        /// 请假状态  -1 销假 0 等待审批 1 同意 2 拒绝
        /// </summary>
        public byte Status { get; set; }

        public System.DateTime StartTime { get; set; }

        /// <summary>
        /// 销假时间
        /// </summary>
        public System.DateTime CreatedTime { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        public int? WorkflowId { get; set; }

        public string PendingApprover { get; set; }

        public System.DateTime? EndTime { get; set; }

        public int? BackWorkFlowId { get; set; }

        public string BackDescription { get; set; }

        public int? BackStatus { get; set; }

        public virtual Staff ApproveStaff { get; set; }

        public virtual Staff CreaterStaff { get; set; }

        public virtual Staff Staff { get; set; }

        /// <summary>
        /// Computes the end from StartTime plus GetHours and ignores the stored EndTime. For Unit 1
        /// and Amount 4 starting at 14:00, it returns 18:00 the same day.
        /// </summary>
        public DateTime GetEndTime()
        {
            double hours = GetHours();

            return StartTime.AddHours(hours);
        }

        /// <summary>
        /// Days are 24 hours and months 30 days, so Unit 2 with Amount 3 gives 72. An unrecognised
        /// Unit returns 0.
        /// </summary>
        public double GetHours()
        {
            switch (Unit)
            {
                case 1:
                    return this.Amount;
                case 2:
                    return this.Amount * 24;
                case 3:
                    return this.Amount * 24 * 30;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 全扣
        /// </summary>
        public bool FullDeductMoney => AbsenceCategory.FullDeduct.Contains(Category);

        /// <summary>
        /// 不扣
        /// </summary>
        public bool NoneDeductMoney => AbsenceCategory.NoneDeduct.Contains(Category);

        /// <summary>
        /// 半扣
        /// </summary>
        public bool HalfDeductMoney => AbsenceCategory.HalfDeduct.Contains(Category);
    }
}
