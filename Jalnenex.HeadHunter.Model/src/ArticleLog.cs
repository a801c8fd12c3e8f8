/*
 * Records one view of an article by a staff member, with the channel type and the time of viewing.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 记录资讯浏览记录
    /// </summary>
    public class ArticleLog
    {
        public int Id { get; set; }

        public int StaffId { get; set; }

        public int ArticleId { get; set; }

        /// <summary>
        /// 1 猎聘网 2 移动端
        /// </summary> 
        public int Type { get; set; }

        public DateTime Creatime { get; set; }
    }
}
