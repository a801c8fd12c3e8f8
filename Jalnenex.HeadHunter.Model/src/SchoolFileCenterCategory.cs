using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Course category node; rows form a tree through ParentId, with Level giving depth and Sort
    /// ordering siblings. Type 1 means lecture and 2 means library, as noted below.
    /// </summary>
    public class SchoolFileCenterCategory
    {                 
        /// <summary>
        /// 主键
        /// </summary>
        public Int32 Id { get; set; }
        /// <summary>
        /// 父分类
        /// </summary>
        public Int32 ParentId { get; set; }
        /// <summary>
        /// 分类名
        /// </summary>
        public String CategoryName { get; set; }
        /// <summary>
        /// 分类级别
        /// </summary>
        public Int32 Level { get; set; }
        /// <summary>
        /// 1讲座2文库
        /// </summary>
        public Int32 Type { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public Int32 Sort { get; set; }
        /// <summary>
        /// 默认分类ID
        /// </summary>
        public Int32? CId { get; set; }

    }
}
