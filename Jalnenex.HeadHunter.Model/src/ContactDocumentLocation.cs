namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// One location code chosen for a contact document, with its display order.
    /// </summary>
    public class ContactDocumentLocation
    {
        /// <summary>
        /// 自增主键
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 地点Code
        /// </summary>
        public string LocationCode { get; set; }

        /// <summary>
        /// 通讯录文档Id
        /// </summary>
        public int ContactDocumentId { get; set; }

        /// <summary>
        /// 排序号
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// 导航类
        /// </summary>
        public virtual ContactDocument ContactDocument { get; set; }
    }
}
