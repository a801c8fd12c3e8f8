using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Staff picker row. ClosedTime is a non-nullable DateTime, so for serving staff it cannot be
    /// null. Check Status to decide whether the person is employed, not ClosedTime.
    /// </summary>
    public class V_SelectStaff
    {
        public int StaffId { get; set; }
        public int? CompanyId { get; set; }
        /// <summary>
        /// 状态 在职 离职 
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 离职时间
        /// </summary>
        public DateTime ClosedTime { get; set; }
        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime? EntryTime { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Gender { get; set; }
        /// <summary>
        /// 职位
        /// </summary>
        public int? PositionId { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 英名
        /// </summary>
        public string EnFirstName { get; set; }
        /// <summary>
        /// 英姓
        /// </summary>
        public string EnLastname { get; set; }

    }
}
