namespace HeadHunter.ResumeDocs.Domain
{
    /// <summary>
    /// 简历来源平台
    /// </summary>
    public class DocSourceType
    {
        /// <summary>
        /// 未知
        /// </summary>
        public static byte Undefined = 0;

        /// <summary>
        /// 智联
        /// </summary>
        public static byte TelnoNo = 1;

        /// <summary>
        /// 卓聘
        /// </summary>
        public static byte CaldaLio = 2;

        /// <summary>
        /// 猎聘
        /// </summary>
        public static byte DraraDor = 3;

        /// <summary>
        /// 51job
        /// </summary>
        public static byte RalnoRex = 4;

        /// <summary>
        /// Linkedin
        /// </summary>
        public static byte Linkedin = 5;

        /// <summary>
        /// 其他
        /// </summary>
        public static byte Other = 6;

        /// <summary>
        /// MEMBER
        /// </summary>
        public static byte Member = 7;
        /// <summary>
        /// 中华英才网
        /// </summary>
        public static byte ChinaHr = 8;

        /// <summary>
        /// 无忧职位页
        /// </summary>
        public static byte WuyaoJob = 9;

        /// <summary>
        /// 陌生电话
        /// </summary>
        public static byte MoshengDianhua = 10;

        /// <summary>
        /// 人脉推荐
        /// </summary>
        public static byte RenmaiTuijian = 11;

        /// <summary>
        /// 新浪微博
        /// </summary>
        public static byte Weibo = 12;

        /// <summary>
        /// 论坛
        /// </summary>
        public static byte Forum = 13;

        /// <summary>
        /// 脉脉
        /// </summary>
        public static byte CalbeTro1 = 14;

        /// <summary>
        /// 脉脉
        /// </summary>
        public static byte CalbeTro2 = 15;

        /// <summary>
        /// 脉脉
        /// </summary>
        public static byte CalbeTro3 = 16;

    }
}
