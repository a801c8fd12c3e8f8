namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 工作台ICON图
    /// </summary>
    public class CBanner
    {
        /// <summary>
        /// A workbench icon, shown in Ord order.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 图标
        /// </summary>
        public string Img { get; set; }
        /// <summary>
        /// 介绍
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int Ord { get; set; }

        /// <summary>优学网跳转链接</summary>
        public string JumpUrl { get; set; }

        /// <summary>
        /// 内部链接
        /// </summary>
        public string InnerUrl { set; get; }

        /// <summary>
        /// 是否跳转内部页面
        /// </summary>
        public bool IsJumpInner { set; get; }
        /// <summary>
        /// Optional type; may be null.
        /// </summary>
        public int? BannerType { get; set; }
    }
}
