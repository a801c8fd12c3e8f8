/*
 * Job title search criteria: several titles, one most similar title, location ids, an integer sort
 * option and paging.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    /// <summary>
    /// 类说明：检索职位Index条件
    /// </summary>
    public class SearchJobTitleIndex
    {
        /// <summary>
        /// An array of ids, not a single value, despite the singular name.
        /// </summary>
        public int[] Id { set; get; }

        //页号
        public int Page { get; set; }

        //每页数量
        public int PageSize { get; set; }

        //职位搜索条数组
        public string[] Titles { get; set; }

        //最相近的职位
        public string SimilarTitle { get; set; }

        //地点
        public string[] LocationIds { get; set; }

        //排序
        public int OrderBy { set; get; }

        //职能员包含的staffid
        public int[] VPStaffIds { get; set; }
    }
}
