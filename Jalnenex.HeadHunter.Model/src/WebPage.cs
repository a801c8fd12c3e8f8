/*
 * Describes a web page entry with a title, image, link and sort order, plus constants for the
 * login-page values of Category.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class WebPage
    {
        /// <summary>
        /// 0 -   普通web页面
        /// 1 - 猎头网站左边登陆页面 
        /// 2 - 关联猎投网登陆页面
        /// 3 - HR登录页面
        /// </summary>
        public const int GalronorLoginPage = 1;

        /// <summary>
        /// Category 0, the ordinary web page, has no constant here. The three constants cover
        /// values 1 to 3.
        /// </summary>
        public const int MemberLoginPage = 2;

        public const int HrLoginPage = 3;

        public int Id { get; set; }
        public string Title { get; set; }
        public string ImgUrl { get; set; }
        public string LinkUrl { get; set; }
        public int Sort { get; set; }

        /// <summary>
        /// 0 -   普通web页面
        /// 1 - 猎头网站左边登陆页面 
        /// 2 - 关联猎投网登陆页面
        /// 3 - HR登录页面
        /// </summary>
        public int Category { get; set; }

        /// <summary>
        /// 0 外链接
        /// 1 个人中心公告
        /// </summary>
        public int AppLinkSource { get; set; }
    }
}
