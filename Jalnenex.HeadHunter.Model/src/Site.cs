using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 站点
    /// </summary>
    public class Site
    {
        /// <summary>
        /// Created empty so articles can be added before the site is saved.
        /// </summary>
        public Site()
        {
            Articles = new HashSet<Article>();
        }
        /// <summary>
        /// 站点唯一标识
        /// </summary>
        public int SiteId { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 发布职位城市链接地址的ID(已经废弃)
        /// </summary>
        public string JobLocationId { get; set; }
        /// <summary>
        /// 外键公司id
        /// </summary>
        public int? CompanyId { get; set; }
        /// <summary>
        /// 站点的所有者
        /// </summary>
        public virtual Company Company { get; set; }
        /// <summary>
        /// 外键各种文章id
        /// </summary>
        public virtual ICollection<Article> Articles { get; set; }
    }
}
