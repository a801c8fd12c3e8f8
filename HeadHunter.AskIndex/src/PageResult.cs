/*
 * Holds one page of hits together with Solr's total match count.
 */
using SolrNet.Attributes;
using SolrNet;

namespace HeadHunter.AskIndex
{
    public class PageResult<T>
    {
        public T[] Data { set; get; }
        public int TotalCount { get; set; }
    }
}
