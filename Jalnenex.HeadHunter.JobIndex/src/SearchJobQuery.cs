/*
 * Paging with a single job id, one title string and an array of location ids kept as strings.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    public class SearchJobQuery
    {
        //页号
        public int Page { get; set; }

        //每页数量
        public int PageSize { get; set; }

        //职位Id
        public int JobId { get; set; }

        //职位搜索条
        public string Title { get; set; }

        //地点
        public string[] LocationIds { get; set; }
    }
}
