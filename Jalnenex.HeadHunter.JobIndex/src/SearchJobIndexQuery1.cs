/*
 * Paging plus array-valued industry and occupation filters, each able to carry several values.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    public class SearchJobIndexQuery1
    {
        //页号
        public int Page { get; set; }
        //每页数量
        public int PageSize { get; set; }
       
        //行业查询
        public string[] Industries { get; set; }
        //职业类别查询
        public string[] Occupations { get; set; }
    }
}
