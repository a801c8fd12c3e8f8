namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// A banner shown on the employer portal. Only entries with IsUse set are meant to be shown.
    /// </summary>
    public class EmployerSysBanner
    {
        public int Id { get; set; }
        /// <summary>
        /// 图片RUL
        /// </summary>
        public string ImgUrl { get; set; }
        /// <summary>
        /// 快速连接
        /// </summary>
        public string LinkUrl { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsUse { get; set; }
    }
}
