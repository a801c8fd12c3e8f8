/*
 * Wraps search hits in a read-only list. At construction it attaches to each hit the resume whose
 * ResumeId equals that hit's Id.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Jalnenex.HeadHunter.Model;

namespace Jalnenex.HeadHunter.ResumeIndex
{
    public class SearchResultCollection : IEnumerable<SearchResult>
    {
        private List<SearchResult> list = new List<SearchResult>();

        public SearchResultCollection(IEnumerable<SearchResult> results, IList<Resume> resumes)
        {
            list.AddRange(results);
            // SingleOrDefault leaves Resume null when no resume matches and throws if two resumes
            // share a ResumeId; each hit scans the whole resumes list.
            list.ForEach(r => r.Resume = resumes.SingleOrDefault(re => re.ResumeId == r.Id));
        }

        public IEnumerator<SearchResult> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
        /// <summary>
        /// 获取数据集合的数量
        /// </summary>
        public int Count
        {
            get { return list.Count; }
        }
        /// <summary>
        /// 按索引获取数据
        /// </summary>
        public SearchResult this[int index]
        {
            get { return list[index]; }
        }
    }
}
