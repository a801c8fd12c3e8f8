namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 设置图片位置
    /// </summary>
    public class ImageSite
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public int ImageSiteId { get; set; }
        /// <summary>
        /// 位置ID
        /// </summary>
        public int SiteId { get; set; }
        /// <summary>
        /// 图片ID
        /// </summary>
        public int ImagesId { get; set; }
        /// <summary>
        /// 图片位置类型  0：首页展示图，1：关于我们...
        /// </summary>
        public int SiteType { get; set; }
    }
}
