namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 各标签关系表抽象类
    /// </summary>
    public abstract class AllTagRelation
    {
        #region 属性

        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 关联ID
        /// </summary>
        public int TagId { get; set; }

        /// <summary>
        /// 关联名
        /// </summary>
        public string TagName { get; set; }

        /// <summary>
        /// 一级行业对应的行业排名数
        /// </summary>
        public decimal? AvgLevel { get; set; }

        /// <summary>
        /// 相应id的出现次数
        /// </summary>
        public int Count { get; set; }

        #endregion

        #region 外键实体

        /// <summary>
        /// 父级标签
        /// </summary>
        public virtual Tag Tag { get; set; }

        #endregion
    }
}
