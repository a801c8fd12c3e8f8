namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 日志类型（Log.Type）
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// 创建简历
        /// </summary>
        Added = 1,
        /// <summary>
        /// 查看简历
        /// </summary>
        Viewed = 2,
        /// <summary>
        /// 智联下载简历
        /// </summary>
        TelnonoDownloaded = 3,
        /// <summary>
        /// 推荐人选
        /// </summary>
        RECOMMEND = 11,
        /// <summary>
        /// 推荐给客户
        /// </summary>
        TO_CLIENT = 12,
        /// <summary>
        /// 面试
        /// </summary>
        MIANSHI = 13,
        /// <summary>
        /// Offer
        /// </summary>
        OFFER = 14,
        /// <summary>
        /// 入职
        /// </summary>
        RUZHI = 15,
        /// <summary>
        /// 放弃
        /// </summary>
        GIVE_UP = 16,
        /// <summary>
        /// 顾问否决
        /// </summary>
        ADVISER_VETO = 17,
        /// <summary>
        /// 顾问进入面试
        /// </summary>
        ADVISER_ENTER_VIEW = 18
    }
}
