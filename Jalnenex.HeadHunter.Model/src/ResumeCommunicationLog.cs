/*
 * Logs a communication memo against a resume. CreateNew turns a Memo into a log whose author,
 * time, resume and text all come from that memo, with the status string supplied by the caller.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeCommunicationLog : Log
    {
        public ResumeCommunicationLog() : base() { }
        public ResumeCommunicationLog(Jalnenex.HeadHunter.Model.Staff user) : base(user) { }



        /// <summary>
        /// The author is memo.CreaterStaff, so a memo without a creator yields a log with a null
        /// user passed to the base. Status is stored as given, with no check. A null memo throws at
        /// once.
        /// </summary>
        public static ResumeCommunicationLog CreateNew(Jalnenex.HeadHunter.Model.Memo memo, string status)
        {
            var log = new ResumeCommunicationLog(memo.CreaterStaff);
            log.CreatedTime = memo.CreatedTime;
            log.Resume = memo.Resume;
            log.Memo = memo;
            log.MemoContent = memo.Content;
            log.Status = status;
            return log;
        }

        #region properties

        /// <summary>
        /// Not set by CreateNew; only the Resume reference is assigned.
        /// </summary>
        public int ResumeId { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// 沟通备忘录与标签的关系
        /// </summary>
        public int MemoId { get; set; }

        /// <summary>
        /// A copy of the memo text at creation time, held next to the Memo reference.
        /// </summary>
        public string MemoContent { get; set; }

        #endregion properties

        #region nav

        public virtual Resume Resume { get; set; }

        public virtual Memo Memo { get; set; }

        #endregion nav
    }
}
