/*
 * Pairs a search hit's Id with its Resume, an HTML string and the latest client report.
 */
using Jalnenex.HeadHunter.Model;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class SearchResult
    {
        public int Id { get; set; }
        public Resume Resume { get; set; }
        public string Html { get; set; }
        /// <summary>
        /// 最近一次客户评价
        /// </summary>
        public ResumeReport RecentResumeReport { get; set; }
    }
}
