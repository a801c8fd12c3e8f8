/*
 * Holds site-relative paths to the default avatar image in three sizes.
 */
namespace Jalnenex.HeadHunter.Web
{
    /// <summary>
    /// 默认头像的帮助类
    /// </summary>
    public static class PhotoDefaultUrlHelper
    {
        /// <summary>
        /// 对应的三个尺寸的头像的url
        /// </summary>
        public const string BigPhotoUrl = "/static/images/defaultphoto_big.gif";
        /// <summary>
        /// These are const, so their values are compiled into every assembly that uses them, and
        /// changing one needs those assemblies rebuilt.
        /// </summary>
        public const string MiddlePhotoUrl = "/static/images/defaultphoto_middle.gif";
        public const string SmallPhotoUrl = "/static/images/defaultphoto_small.gif";
    }


}
