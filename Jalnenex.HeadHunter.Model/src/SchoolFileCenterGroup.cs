using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 学院-文件展示小组表
    /// </summary>
    public class SchoolFileCenterGroup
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
        /// 小组ID
        /// </summary>
        public Int32 GroupId { get; set; }
    }
}
