/*
 * Stores one file attached to a resume evaluation, keeping name, URL and suffix as separate
 * strings, with a navigation property back to the evaluation.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeEvaluateFile
    {
        public int Id { get; set; }
        public int ResumeEvaluateId { get; set; }
        public string FileName { get; set; }
        public string FileUrl { get; set; }
        public string FileSuffix { get; set; }
        public virtual ResumeEvaluate ResumeEvaluate { get; set; }
    }
}
