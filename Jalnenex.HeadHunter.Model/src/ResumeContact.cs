namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历联系方式
    /// </summary>
    public abstract class ResumeContact
    {
        /// <summary>
        /// Abstract base; Entity Framework maps concrete contact types derived from it.
        /// </summary>
        public int Id { get; set; }
        public int ResumeId { get; set; }
        /// <summary>
        /// 是否是默认
        /// </summary>
        public bool IsDefault { get; set; }
        /// <summary>
        /// 是否登记会员是否可见否则为 false
        /// </summary>
        public bool IsMember { get; set; }
        /// <summary>
        /// 一定数量通过图像代替(0 正常可见就是显示详细电话地址 1 已经替换成图像代替)
        /// </summary>
        public int UseState { get; set; }
        public int StaffId { get; set; }
        /// <summary>
        /// true不真实Flase真实
        /// </summary>
        public bool? Untruth { set; get; }
    }
}
