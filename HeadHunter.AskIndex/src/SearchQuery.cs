/*
 * Carries the filters, paging and sort choices for SelectQuestion, where null or empty members add
 * no filter.
 */
using System.Collections.Generic;

namespace HeadHunter.AskIndex
{
    public class SearchQuery
    {
        public SearchQuery()
        {

        }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public int? Category { get; set; }
        public int? Status { get; set; }
        public string Keywords { get; set; }

        /// <summary>
        /// Starts empty, and SelectQuestion reads Order only while this list has no entries.
        /// </summary>
        public List<OrderBy> Orders { get; set; } = new List<OrderBy>();

        public OrderBy Order { get; set; }

        /// <summary>
        /// 查询包含分类数据
        /// </summary>
        public int[] IncludeCategroy { get; set; }

        /// <summary>
        /// 是否采纳
        /// </summary>
        public int? AcceptStatus { get; set; }
    }

    public class OrderBy
    {
        public string OrderItem { get; set; }
        /// <summary>
        /// Only DESC maps to descending, so any other value sorts ascending.
        /// </summary>
        public DescAsc Da { get; set; }
    }

    public enum DescAsc
    {
        ASC = 0,
        DESC = 1,
    }
}
