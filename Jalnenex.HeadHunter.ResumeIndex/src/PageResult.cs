namespace Jalnenex.HeadHunter.ResumeIndex
{
    /// <summary>
    /// 用于返回一个“支持分页”的结果(int) 表示 总记录数 以供分页控件使用
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PageResult<T>
    {
        /// <summary>
        /// 获取或设置结果集的总个数
        /// </summary>
        public int TotalCount { set; get; }

        /// <summary>
        /// 返回的数据
        /// </summary>
        public T[] Data { get; set; }
    }
}
