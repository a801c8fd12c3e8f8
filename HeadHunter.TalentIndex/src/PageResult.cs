using System;
using HeadHunter.TalentIndex;

namespace HeadHunter.TalentIndex
{
    /// <summary>
    /// 分页数据类型
    /// </summary>
    public class PageResult<T>
    {
        /// <summary>
        /// 总条数
        /// </summary>
        public Int32 TotalCount { get; set; }

        /// <summary>
        /// 数据列表
        /// </summary>
        public T[] Data { get; set; }
    }
}
