/*
 * Carries the inputs for a job recommendation: location, occupation and industry ids, a salary
 * range, paging and a sort choice.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    /// <summary>
    /// Unset numbers, including Page and PageSize, default to 0.
    /// </summary>
    public class RecommendJobIndexQuery
    {
            //工作地点
            public string[] LocationIds { get; set; }
            //职能
            public string[] OccupationIds { get; set; }
            //行业
            public string[] IndustryIds { get; set; }
            //工资起始
            public int SalaryFrom { get; set; }
            //工资结束
            public int SalaryTo { get; set; }
            //分页大小
            public int PageSize { get; set; }
            //当前页
            public int Page { get; set; }
            //排序字段
            public int OrderField { get; set; }
    }
}
