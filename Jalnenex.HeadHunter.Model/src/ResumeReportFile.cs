/*
 * Stores an attachment for a resume report with its URL, file name, width and height, plus an
 * AttributeId set by callers.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 简历附件
    /// </summary>
    public class ResumeReportFile
    {
        public int Id { get; set; }
        public int ResumeReportId { get; set; }
        public int AttributeId { get; set; }
        public string FileUrl { get; set; }
        public string FileName { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
