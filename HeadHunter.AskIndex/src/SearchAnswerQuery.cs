/*
 * Carries the filters and paging for SelectAnswers. A null or empty member adds no filter, and
 * Page counts from one.
 */
namespace HeadHunter.AskIndex
{
    public class SearchAnswerQuery
    {
        public string QuestionId { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public int? Category { get; set; }
        public string Keywords { get; set; }
        public int? Status { get; set; }

        /// <summary>
        /// 查询包含分类数据
        /// </summary>
        public int[] IncludeCategroy { get; set; }
    }
}
