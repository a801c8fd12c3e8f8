using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 学院-文件中心人员表
    /// </summary>
    public class SchoolFileCenterStaff
    {
        /// <summary>
        /// 序号
        /// </summary>
        public Int32 Id { get; set; }
        /// <summary>
        /// 课程ID
        /// </summary>
        public Int32 SchoolFileCenterId { get; set; }
        /// <summary>
        /// 员工ID
        /// </summary>
        public Int32 StaffId { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public String StaffName { get; set; }
    }
}
