/*
 * Holds one free-text block of additional information for a resume report, linked through
 * ResumeReportId and its navigation property.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 人才简历报告 其他
    /// </summary>
    public class ResumeReportAdditionaInfo
    {
        public int Id { get; set; }
        public int ResumeReportId { get; set; }
        public string AdditionaInfoContent { get; set; }
        public virtual ResumeReport ResumeReport { get; set; }
    }
}
