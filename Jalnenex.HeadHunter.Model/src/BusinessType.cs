namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 业务类型
    /// </summary>
    public class BusinessType
    {
        /// <summary>
        /// A business type entry; ParentId links it to another type by number.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public int TypeId { get; set; }
        /// <summary>
        /// 关系编号
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// 业务类型名称
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 是否关联候选人
        /// </summary>
        public bool IsRelatedCandidates { get; set; }
        /// <summary>
        /// 是否己启用
        /// </summary>
        public bool IsEnable { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 显示序号
        /// </summary>
        public int DisplayOrder { get; set; }
        /// <summary>
        /// 版本
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// 业务系统对应关系id
        /// </summary>
        public int BId { get; set; }
        /// <summary>
        /// 企业24类型
        /// </summary>
        public int ClientType { get; set; }
    }
}
