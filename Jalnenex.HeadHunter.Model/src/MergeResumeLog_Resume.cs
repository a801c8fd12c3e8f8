/*
 * Ties a resume id to a merge log through MegerResumeLogId and the MergeResumeLog property.
 */
namespace Jalnenex.HeadHunter.Model
{
    public partial class MergeResumeLog_Resume
    {
        public int Id { get; set; }
        public int MegerResumeLogId { get; set; }
        public int ResumeId { get; set; }
    
        public virtual MergeResumeLog MergeResumeLog { get; set; }
    }
}
