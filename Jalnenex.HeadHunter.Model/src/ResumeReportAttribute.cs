namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历的基本信息
    /// </summary>
    public class ResumeReportAttribute
    {
        /// <summary>
        /// Attribute tag of a report; AttributeType is a byte category.
        /// </summary>
        public int Id { get; set; }
        public int ResumeReportId { get; set; }
        /// <summary>
        /// 标签　
        /// </summary>
        public string TagTitle { get; set; }
        /// <summary>
        /// 分类（参照ResumeAttributeType）
        /// </summary>
        public byte AttributeType { get; set; }
    }
}
