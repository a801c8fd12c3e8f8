using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Credit change entry; ScoreTotal holds the running total after this change.
    /// </summary>
    public class StaffNetworkSchoolScore
    {
        public int Id { get; set; }


        public int StaffId { get; set; }


        public DateTime CreateTime { get; set; }


        /// <summary>
        /// Null when the entry is not tied to a course, such as a sign-in.
        /// </summary>
        public Nullable<Int32> CourseId { get; set; }

        /// <summary>
        /// 此处大于零为增加学分
        /// 小于零为减少学分
        /// </summary>
        public Int32 Score { get; set; }


        public string Remark { get; set; }

        /// <summary>
        /// 1网校积分2手机签到3.电脑签到
        /// </summary>
        public Int32 Type { get; set; }
        /// <summary>
        /// 0代表scheduleId,代表是日程
        /// 1.代码是课程
        /// 2.代码是顾问   手机签到
        /// 3.代码是顾问   电脑签到
        /// </summary>
        public Int32 Source { get; set; }

        /// <summary>
        /// 总分数
        /// </summary>
        public int ScoreTotal { get; set; }
    }
}
