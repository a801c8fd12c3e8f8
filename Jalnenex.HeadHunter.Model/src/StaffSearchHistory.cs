using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 个人人才库搜索关键字表
    /// </summary>
    public class StaffSearchHistory
    {
        /// <summary>
        /// Per-member search keyword. SearchCount is incremented on repeats rather than adding a
        /// duplicate row.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 搜索的关键字
        /// </summary>
        public string SearchKey { get; set; }

        /// <summary>
        /// 搜索关键字的次数
        /// </summary>
        public int SearchCount { get; set; }

        /// <summary>
        /// 搜索人的ID
        /// </summary>
        public int MemberID { get; set; }

        /// <summary>
        /// 前端修改传参变更字段排序 - 最新查看时间
        /// </summary>
        public DateTime LastUpdateTime { get; set; }
    }
}
