namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 得中简历ID
    /// </summary>
    public class Identity
    {
        /// <summary>
        /// 对应ID
        /// </summary>
        public int Key { get; set; }
        /// <summary>
        /// 对应得中序列
        /// </summary>
        public string Seed { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// 类型id (1, Job, Resume)
        /// </summary>
        public int? TypeId { get; set; }
    }
}
