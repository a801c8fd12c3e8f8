namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// Category codes are stored numbers and do not run in order. Values 23 to 29, 31 and 36 to 39
    /// are unused.
    /// </summary>
    public enum ArticleCategoryEnum2
    {
        //媒体报道
        MediaReport = 1,
        //公司动态
        CompanyNews = 2,
        //工作通知
        BusinessNotice = 3,
        /// <summary>
        /// Job-market category, code 4. It has no label comment of its own.
        /// </summary>
        HunterJobMarket = 4,
        //员工活动
        StaffActivity = 5,
        //成功案例
        SuccessfulCase = 6,
        //员工文集
        Memorabilia = 7,
        //关于我们
        About = 8,
        //客户服务
        Partner = 9,
        //企业文化
        Culture = 10,
        //企业资质
        Aptitude = 11,
        //商务合作
        Cooperativer = 12,
        //联系我们
        ContactUs = 13,
        //GALRONOR
        Galronor = 14,
        //慈善
        Charity = 15,
        //企业荣誉
        EnterpriseHonor = 16,
        //员工表彰
        Recognition = 34,
        //企业证照
        License = 17,
        //员工电影
        Movies = 18,
        //猎头圈
        Headhunting = 40,
        //行业资讯
        Zixun = 19,
        //加入我们
        JoinUs = 20,
        //办公环境
        Office = 21,
        //EN新闻
        EnNews = 22,
        //项目外包新闻
        RpoNews = 30,
        //内部公告
        InsideNews = 32,
        //政府机构
        Government = 33,
        //党群风采
        PartyBuilding = 35
    }
}
