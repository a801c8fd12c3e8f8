using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// String codes for where a resume came from. The byte values in ResumeSource do not match
    /// these codes, e.g. WuyaoJob is "6" here and 4 there, so the two must not be mixed up.
    /// </summary>
    public class ResumeSourceType
    {
        public const string None = "0"; // 空
        /// <summary>
        /// 会员简历,使用 2014年3月26日以前的版本一直在用
        /// </summary>
        [Obsolete("使用 ResumeSource 来指明来自会员录入的简历")]
        public const string Member = "1"; // 会员简历
        public const string Telnono = "2"; // 智联
        public const string ChinaHr = "3"; // 中华英才网
        public const string ChinaHr2 = "4"; // 竞争对手汇总中心
        public const string ChinaHr3 = "5"; // 上海院
        public const string WuyaoJob = "6"; // 前程无忧压缩包
        /// <summary>
        /// "7" has no constant here.
        /// </summary>
        public const string GroupResumeLibrary = "8";//集团简历库
    }

    /// <summary>
    /// Channel codes kept as int, with 0 meaning unknown.
    /// </summary>
    public class ResumeChannel
    {
        /// <summary>
        /// 未知
        /// </summary>
        public const int Default = 0;

        /// <summary>
        /// 内部
        /// </summary>
        public const int Inside = 1;

        /// <summary>
        /// 外部
        /// </summary>
        public const int Outside = 2;
    }

    /// <summary>
    /// Byte codes for a resume's origin. Values run from 0 to 17 with no gaps, and new values
    /// should go after the highest one.
    /// </summary>
    public class ResumeSource
    {
        /// <summary>
        /// 未定义
        /// </summary>
        public const byte Undefined = 0;
        /// <summary>
        /// 内部会员录入
        /// </summary>
        public const byte Member = 1;
        /// <summary>
        /// 智联
        /// </summary>
        public const byte Telnono = 2;
        /// <summary>
        /// 中华英才
        /// </summary>
        public const byte ChinaHr = 3;
        /// <summary>
        /// 51job
        /// </summary>
        public const byte WuyaoJob = 4;
        /// <summary>
        /// 猎头网
        /// </summary>
        public const byte BrilavanDrarador = 5;
        /// <summary>
        /// 盟升电话约访
        /// </summary>
        public const byte MoshengDianhua = 6;
        /// <summary>
        /// 人脉推荐
        /// </summary>
        public const byte RenmaiTuijian = 7;
        /// <summary>
        /// 微博
        /// </summary>
        public const byte Weibo = 8;
        /// <summary>
        /// 论坛
        /// </summary>
        public const byte Forum = 9;
        /// <summary>
        /// 其他
        /// </summary>
        public const byte Other = 10;
        /// <summary>
        /// 领英
        /// </summary>
        public const byte LinkedIn = 11;
        /// <summary>
        /// 卓聘
        /// </summary>
        public const byte Caldalio = 12;

        /// <summary>
        /// 无忧精英
        /// </summary>
        public const byte WuyouJingying = 13;

        /// <summary>
        /// CalbeTro1 to CalbeTro3 and Telnono2 have no descriptions, and their meaning is not shown
        /// here.
        /// </summary>
        public const byte CalbeTro1 = 14;

        public const byte CalbeTro2 = 15;
        public const byte CalbeTro3 = 16;
        public const byte Telnono2 = 17;
    }
}
