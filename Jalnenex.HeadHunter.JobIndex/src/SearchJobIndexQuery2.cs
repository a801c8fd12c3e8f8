/*
 * Describes a job search by one industry and one location, with paging and a list of sort items.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    public class SearchJobIndexQuery2
    {
        /// <summary>
        /// Desc is 0, so an OrderBy whose Order is never set holds Desc.
        /// </summary>
        public enum DescAsc
        {
            //大
            Desc = 0,
            //小
            Asc = 1
        }
        /// <summary>
        /// Pairs a sort field name with its direction.
        /// </summary>
        public class OrderBy {
            public string Item { get; set; }
            public DescAsc Order { get; set; }

        }
        public string Industry { get; set; }
        public string Location { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public OrderBy[] ob { get; set; }
    }
}
