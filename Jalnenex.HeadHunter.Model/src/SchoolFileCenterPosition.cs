using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 学院-文件中心技能表
    /// </summary>
    public class SchoolFileCenterPosition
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
        /// 职位
        /// </summary>
        public Int32 PositionId { get; set; }
        /// <summary>
        /// 职位名
        /// </summary>
        public String PositionName { get; set; }
    }
}
