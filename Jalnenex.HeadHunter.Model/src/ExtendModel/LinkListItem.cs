namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    /// <summary>
    /// 连接的Item
    /// </summary>
    public class LinkListItem
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Text { get; set; }

        /// <summary> 是否在新窗口打开
        /// </summary>
        public bool Target { get; set; }

        /// <summary>
        /// 连接地址
        /// </summary>
        public string Url { get; set; }

        /// <summary> 是否显示
        /// </summary>
        public bool IsDisplay { get; set; }

        /// <summary>
        /// 查询类别
        /// </summary>
        public int QueryType { get; set; }
    }
}
