using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 相关链接
    /// </summary>
    public abstract class Link2
    {
        /// <summary>
        /// 位置标识
        /// </summary>
        public abstract int Position { get; }

        /// <summary>
        /// 主键
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 展示文本
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 链接
        /// </summary>
        public string NavigateUrl { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 是否禁用
        /// </summary>
        public bool Disable { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// 链接分组类型
        /// </summary>
        public byte LinkGroup { get; set; }

        /// <summary>
        /// 链接打开方式
        /// </summary>
        public string Target { get; set; }


        /// <summary>
        /// Generate query by position
        /// </summary>
        /// <param name="query">original query</param>
        /// <param name="position">constant evaluating result</param>
        public static IQueryable<Link2> GetTypeQuery(IQueryable<Link2> query, int position)
        {
            // The numbers must equal each subclass's Position override. An unknown position
            // returns the query unfiltered rather than empty.
            switch (position)
            {
                case 3:
                    return query.OfType<JobIndustryLinkConfig>();
                case 2:
                    return query.OfType<JobLinkConfig>();
                case 5:
                    return query.OfType<JobLocationLinkConfig>();
                case 4:
                    return query.OfType<JobOccupationLinkConfig>();
                // OtherLinkConfig and SiteMainLinkConfig take positions 6 and 1.
                case 6:
                    return query.OfType<OtherLinkConfig>();
                case 1:
                    return query.OfType<SiteMainLinkConfig>();
                default:
                    return query;
            }
        }
    }
}
