/*
 * Models one leave request and derives its length from Amount and Unit. GetHours scales Amount to
 * hours by unit code, and GetEndTime adds those hours to StartTime. The three deduction flags each
 * check Category against a separate AbsenceCategory collection. IsExistAttachment reports whether
 * the collection the constructor creates holds anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 请假销假
    /// </summary>
    public class Absence
    {
        /// <summary>
        /// Labels keyed by the same unit codes that GetHours switches on; it is an instance field,
        /// so every Absence carries its own copy.
        /// </summary>
        public readonly Dictionary<int, string> UnitDic = new Dictionary<int, string>() { { 1, "小时" }, { 2, "天" }, {3,"月" } };

        public Absence()
        {
            // Starting with an empty set makes IsExistAttachment false for a new request, so that
            // result does not depend on the property's null guard.
            Attachments = new HashSet<Attachment2>();
        }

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

        /// <summary>
        /// 请假时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        public DateTime StartTime { get; set; }

        public int? WorkflowId { get; set; }

        public int AbsenceSummarizingId { get; set; }

        public virtual Staff ApproveStaff { get; set; }

        public virtual Staff CreaterStaff { get; set; }

        public virtual Staff Staff { get; set; }

        public virtual ICollection<Attachment2> Attachments { get; set; }

        public bool IsExistAttachment
        {
            get
            {
                return Attachments != null && Attachments.Any();
            }
        }

        /// <summary>
        /// The end time is computed, not stored. For example, StartTime 09:00 with Unit 2 and
        /// Amount 1.5 gives 36 hours, so the end is 21:00 the next day. An unknown unit returns
        /// StartTime itself.
        /// </summary>
        public DateTime GetEndTime()
        {
            double hours = GetHours();

            return StartTime.AddHours(hours);
        }

        /// <summary>
        /// Months count as 30 days of 24 hours, so Unit 3 with Amount 1 gives 720. Any code other
        /// than 1, 2 or 3 returns 0.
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
