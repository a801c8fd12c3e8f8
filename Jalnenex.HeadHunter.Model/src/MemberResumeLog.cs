/*
 * Logs a member's ResumeData string against a JobId, with its creation time.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    
    public partial class MemberResumeLog
    {
        public int Id { get; set; }
        public int MemberId { get; set; }
        public int JobId { get; set; }
        public string ResumeData { get; set; }
        public System.DateTime CreatTime { get; set; }
    }
}
