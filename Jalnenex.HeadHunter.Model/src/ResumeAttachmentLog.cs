/*
 * Records an attachment event as a Log entry authored by a staff user. CreateNew takes its
 * timestamp and file name from the attachment itself rather than from the moment of logging.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ResumeAttachmentLog : Log
    {
        public ResumeAttachmentLog() : base() { }
        /// <summary>
        /// Passes the staff user to the Log base constructor.
        /// </summary>
        public ResumeAttachmentLog(Jalnenex.HeadHunter.Model.Staff user) : base(user) { }

        /// <summary>
        /// CreatedTime comes from the attachment, not the current time. The file name is copied as
        /// a string alongside the Attachment2 reference. AttachmentId is not assigned here. A null
        /// attachment throws on its first dereference.
        /// </summary>
        public static ResumeAttachmentLog CreateNew(Jalnenex.HeadHunter.Model.Staff user, Jalnenex.HeadHunter.Model.Attachment2 attachment)
        {
            var log = new ResumeAttachmentLog(user);
            log.CreatedTime = attachment.CreatedTime;
            log.Attachment2 = attachment;
            log.AttachmentFileName = attachment.Filename;
            return log;
        }

        #region properties
        /// <summary>
        /// Not set by CreateNew; only the Attachment2 reference is.
        /// </summary>
        public int AttachmentId { get; set; }

        public string AttachmentFileName { get; set; }

        #endregion properties

        #region nav

        public virtual Attachment2 Attachment2 { get; set; }

        #endregion nav
    }
}
