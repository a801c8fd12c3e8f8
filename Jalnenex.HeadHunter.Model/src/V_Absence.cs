using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Leave record row. Status is a byte code whose meanings are listed on the property. Amount is
    /// read in the unit given by Unit, so two amounts can only be compared when their units match.
    /// </summary>
    public class V_Absence
    {
        public int Id { get; set; }

        /// <summary>
        /// 假期类型
        /// </summary>
        public byte Category { get; set; }

        /// <summary>
        /// 假期归属员工
        /// </summary>
        public int? StaffId { get; set; }

        /// <summary>
        /// 申请人
        /// </summary>
        public int? CreaterStaffId { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public Byte Unit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public int? ApproveStaffId { get; set; }

        /// <summary>
        /// 状态,
        ///  0.创建 
        ///  1.管理员预约排假待确认
        ///  2.主管不同意
        ///  3.已使用
        /// </summary>
        public Byte Status { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 关联工作流审批 添加该属性
        /// </summary>
        public int? WorkflowId { get; set; }
        /// <summary>
        /// This is the only non-nullable reference on the type, so every row must belong to a leave
        /// summary.
        /// </summary>
        public int AbsenceSummarizingId { get; set; }

    }
}
