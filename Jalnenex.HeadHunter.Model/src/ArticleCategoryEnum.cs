namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Codes are not contiguous: 33, 34, 40, 32, 21, 22, 30 and 35 sit outside the 1–19 run. New
    /// codes must not reuse any value listed here.
    /// </summary>
    public class ArticleCategoryEnum
    {
        #region
        /// <summary>
        /// 媒体报道
        /// </summary>
        public const int MediaReport = 1;

        /// <summary>
        /// 公司新闻
        /// </summary>
        public const int CompanyNews = 2;

        /// <summary>
        /// 通告通知
        /// </summary>
        public const int BusinessNotice = 3;

        /// <summary>
        /// 猎市场况
        /// </summary>
        public const int HunterJobMarket = 4;

        /// <summary>
        /// 员工活动
        /// </summary>
        public const int StaffActivity = 5;

        /// <summary>
        /// 成功案例
        /// </summary>
        public const int SuccessfulCase = 6;
        /// <summary>
        /// 大事纪
        /// </summary>
        public const int Memorabilia = 7;

        /// <summary>
        /// 关于
        /// </summary>
        public const int About = 8;

        /// <summary>
        /// 合作伙伴
        /// </summary>
        public const int Partner = 9;

        /// <summary>
        /// 企业文化
        /// </summary>
        public const int Culture = 10;

        /// <summary>
        /// 企业资质
        /// </summary>
        public const int Aptitude = 11;
        /// <summary>
        /// 合作者
        /// </summary>
        public const int Cooperativer = 12;

        /// <summary>
        /// 联系我们
        /// </summary>
        public const int ContactUs = 13;

        /// <summary>
        /// Galronor
        /// </summary>
        public const int Galronor = 14;

        /// <summary>
        /// 公益分类
        /// </summary>
        public const int Charity = 15;

        /// <summary>
        /// 政府部门动态
        /// </summary>
        public const int Government = 33;

        /// <summary>
        /// 企业荣誉
        /// </summary>
        public const int EnterpriseHonor = 16;

        /// <summary>
        /// 业界认可
        /// </summary>
        public const int Recognition = 34;

        /// <summary>
        /// 资质证书
        /// </summary>
        public const int License = 17;

        /// <summary>
        /// 影视欣赏
        /// </summary>
        public const int Movies = 18;

        /// <summary>
        /// 资讯新闻栏目
        /// </summary>
        public const int Zixun = 19;

        /// <summary>
        /// 猎头
        /// </summary>
        public const int Headhunting = 40;

        /// <summary>
        /// 内部新闻
        /// </summary>
        public const int InternalNews = 32;

        /// <summary>
        /// 办公平台
        /// </summary>
        public const int Office = 21;

        /// <summary>
        /// enNews
        /// </summary>
        public const int EnNews = 22;

        /// <summary>
        /// rpocategory
        /// </summary>
        public const int RpoNews = 30;
        /// <summary>
        /// 党建
        /// </summary>
        public const int PartyBuilding = 35;
        #endregion
    }
}
