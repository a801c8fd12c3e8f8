/*
 * Holds one page of typed results alongside the overall match count.
 */
namespace Jalnenex.HeadHunter.JobIndex
{
    public class PageResult<T>
    {
        public int TotalCount { get; set; }

        public T[] Data { get; set; }
    }
}
