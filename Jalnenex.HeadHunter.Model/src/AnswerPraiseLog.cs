using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// One row per like on a Q&amp;A post.
    /// </summary>
    public class AnswerPraiseLog
    {
        public int Id { get; set; }

        /// <summary>
        /// 问答帖子Id
        /// </summary>
        public string AnswerId { get; set; }

        /// <summary>
        /// 点赞人类型  1.猎奇会员 2.站务人员 3.公司HR 4.公司顾问 5.公司管理层 6.访客
        /// </summary>
        public int CreatedUserType { get; set; }

        /// <summary>
        /// 点赞人id
        /// </summary>
        public int? CreatedUserId { get; set; }

        /// <summary>
        /// 点赞人ip
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// 点赞时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
    }
}
