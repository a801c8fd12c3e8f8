using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 职位招聘顾问推荐
    /// </summary>
    public class AdvisersRecommend
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId { get; set; }

        /// <summary>
        /// 职位ID
        /// </summary>
        public int PositionId { get; set; }

        /// <summary>
        /// 发布网站类型 1猎聘网 2智联招聘 3前程无忧 4其他
        /// </summary>
        public int SiteId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// The consultant named by StaffId; SiteId gives the job board used, with 4 meaning any
        /// other board.
        /// </summary>
        public virtual Staff Staff { get; set; }
    }
}
