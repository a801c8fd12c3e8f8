/*
 * Log entry for an attachment action on a client. CreateLog builds one from a staff member, an
 * attachment and a client. It passes the staff member to the Log base constructor and copies the
 * remaining fields from the attachment.
 */
namespace Jalnenex.HeadHunter.Model
{
    public class ClientAttachmentLog : Log
    {
        public int ClientId { get; set; }
        public int AttachmentId { get; set; }
        public string AttachmentName { get; set; }
        public virtual Attachment2 Attachment2 { get; set; }
        public virtual Client Client { get; set; }
        public ClientAttachmentLog()
        {
        }

        /// <summary>
        /// 构造方法：初始化业务操作中的基础信息（业务操作发生时间、业务操作人信息、业务操作人职能信息）
        /// </summary>
        /// <param name="user"></param>
        public ClientAttachmentLog(Staff user) : base(user)
        {
        }
        /// <summary>
        /// 创建客户附件日志
        /// </summary>
        /// <returns></returns>
        public static ClientAttachmentLog CreateLog(Staff staff, Attachment2 attachment, Client client)
        {
            // CreatedTime is taken from the attachment, not from the moment of logging. Only the
            // navigation properties and the name are assigned here, so ClientId and AttachmentId
            // stay 0. A null attachment throws before any object is returned.
            return new ClientAttachmentLog(staff)
            {
                CreatedTime = attachment.CreatedTime,
                Attachment2 = attachment,
                Client = client,
                AttachmentName = attachment.Filename,
            };
        }
    }
}
