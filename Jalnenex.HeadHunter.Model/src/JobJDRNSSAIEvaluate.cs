/*
 * Keeps results for one resume against a job and a JobJDSearchId as four strings, JsonContent,
 * JsonTagContent, ContentEvaluation and Contentmatching; this class does no parsing.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public partial class JobJDRNSSAIEvaluate
    {
        public int Id { get; set; }
        public int StaffId { get; set; }
        public int JobJDSearchId { get; set; }
        public int JobId { get; set; }
        public int ResumeId { get; set; }
        public string JsonContent { get; set; }
        public string JsonTagContent { get; set; }
        public DateTime CreateDate { get; set; }
        public string ContentEvaluation { get; set; }
        public string Contentmatching { get; set; }
    }
}
