/*
 * Entity for an in-app notice from one staff member to another, with sender and receiver names
 * copied beside their ids. Private CreateNewMessage overloads build the common shape from a Memo,
 * ClientMemo, JobRemark, a sender Staff, or raw ids and names. They set sender, receiver, time,
 * body and title and mark the message unread, but never set Type. Each public factory uses one of
 * them or builds inline, then stamps a Type constant and may link the source note or add a
 * MessageRelation. Some factories return null when no message should go out, so callers must
 * check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnenex.HeadHunter.Model
{
    public class Message
    {
        public int Id { get; set; }

        public DateTime CreatedTime { get; set; }

        /// <summary>1—客户备忘；2—职位备忘；3—人选备忘；4—流程备忘；5—备忘；6—客户流程备忘备忘；
        ///       7—喜报；8-客户转入；9-职位变动到我名下；10-客户追踪掉单；11-职位追踪掉单；12-签盟池追踪掉单；13-内推</summary>
        public string Type { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }

        public int SenderStaffId { get; set; }

        public int ReceiverStaffId { get; set; }

        /// <summary>
        /// Names are copied when SetSender or SetReceiver runs, so later renames of the staff do
        /// not change existing messages.
        /// </summary>
        public string SenderStaffName { get; set; }

        public string ReceiverStaffName { get; set; }

        public bool IsRead { get; set; }

        /// <summary>
        /// At most one of these three source links is set per message, depending on which
        /// CreateNewMessage overload built it; the Staff-based and id-based paths set none.
        /// </summary>
        public int? MemoId { get; set; }
        public int? ClientMemoId { get; set; }
        public int? JobRemarkId { get; set; }

        public virtual Staff ReceiverStaff { get; set; }

        public virtual Staff SenderStaff { get; set; }

        public virtual Memo Memo { get; set; }
        public virtual ICollection<MessageRelation> MessageRelations { get; set; }
        public virtual ClientMemo ClientMemo { get; set; }
        public virtual JobRemark JobRemark { get; set; }

        public Message()
        {
            // Starts as an empty set so factories can add relations before the message is saved,
            // as CreatePublicClientTransferMessage does.
            MessageRelations = new HashSet<MessageRelation>();
        }

        /// <summary>
        /// Copies name and id from the entity. A null staff throws NullReferenceException, so every
        /// Staff-based factory needs a non-null sender and receiver.
        /// </summary>
        public void SetSender(Staff staff)
        {
            this.SenderStaffName = staff.Name;
            this.SenderStaffId = staff.StaffId;
        }

        public void SetReceiver(Staff staff)
        {
            this.ReceiverStaffName = staff.Name;
            this.ReceiverStaffId = staff.StaffId;
        }

        /// <summary>
        /// Overloads for callers holding only the values; the name is stored as given and is not
        /// checked against the id.
        /// </summary>
        public void SetSender(int staffId, string staffName)
        {
            this.SenderStaffName = staffName;
            this.SenderStaffId = staffId;
        }

        public void SetReceiver(int staffId, string staffName)
        {
            this.ReceiverStaffName = staffName;
            this.ReceiverStaffId = staffId;
        }

        /// <summary>
        /// The Memo overload takes the sender from memo.CreaterStaff and the body from
        /// memo.Content; factories that need a different body overwrite it afterwards.
        /// </summary>
        static Message CreateNewMessage(Memo memo, Staff receiver, DateTime createdTime, string title)
        {
            Message message = new Message();
            message.SetSender(memo.CreaterStaff);
            message.SetReceiver(receiver);
            message.CreatedTime = createdTime;
            message.Body = memo.Content;
            message.Memo = memo;
            message.Title = title;
            message.IsRead = false;
            return message;
        }
        /// <summary>
        /// ClientMemo and JobRemark expose their author as Staff, so these overloads read
        /// memo.Staff instead.
        /// </summary>
        static Message CreateNewMessage(ClientMemo memo, Staff receiver, DateTime createdTime, string title)
        {
            Message message = new Message();
            message.SetSender(memo.Staff);
            message.SetReceiver(receiver);
            message.CreatedTime = createdTime;
            message.Body = memo.Content;

            message.ClientMemo = memo;
            message.Title = title;
            message.IsRead = false;
            return message;
        }
        static Message CreateNewMessage(JobRemark memo, Staff receiver, DateTime createdTime, string title)
        {
            Message message = new Message();
            message.SetSender(memo.Staff);
            message.SetReceiver(receiver);
            message.CreatedTime = createdTime;
            message.Body = memo.Content;

            message.JobRemark = memo;
            message.Title = title;
            message.IsRead = false;
            return message;
        }
        static Message CreateNewMessage(Staff senderStaff, Staff receiver, DateTime createdTime, string title, string body)
        {
            Message message = new Message();
            message.SetSender(senderStaff);
            message.SetReceiver(receiver);
            message.CreatedTime = createdTime;
            message.Body = body;

            message.Title = title;
            message.IsRead = false;
            return message;
        }
        static Message CreateNewMessage(int sendStaffId, string sendStaffName, int receiveStaffId, string receiveStaffName, DateTime createdTime, string title, string body)
        {
            Message message = new Message();
            message.SetSender(sendStaffId, sendStaffName);
            message.SetReceiver(receiveStaffId, receiveStaffName);
            message.CreatedTime = createdTime;
            message.Body = body;
            message.Title = title;
            message.IsRead = false;
            return message;
        }

        /// <summary>
        /// Type codes stored as the strings "1" to "13"; each public factory sets one of them on
        /// the message it returns.
        /// </summary>
        public const String ClientMemoMessage = "1";
        public const String JobMemoMessage = "2";
        public const String ResumeMemoMessage = "3";
        public const String JobCandidateStepMemoMessage = "4";
        public const String MemoMessage = "5";
        public const String JobCandidateMemoMessage = "6";
        public const String EaringMessage = "7";
        public const string PublicClientTransfer = "8";
        public const string OrderClient = "9";
        public const string ClientTrackingClient = "10";
        public const string ClientTrackingOrder = "11";
        public const string SigningPoolTracking = "12";
        public const string EmployeeReferral = "13";

        /// <summary>
        /// Built inline with the current local time. The title is the sender name followed by the
        /// fixed announcement text, e.g. a sender named A gives "A 发布喜报".
        /// </summary>
        public static Message CreateEaringMessage(Staff sender, Staff receiver, string body)
        {
            Message message = new Message();
            message.SetSender(sender);
            message.SetReceiver(receiver);
            message.Type = EaringMessage;
            message.CreatedTime = DateTime.Now;
            message.Title = string.Format("{0} 发布喜报", sender.Name);
            message.Body = body;
            message.IsRead = false;
            return message;
        }
        /// <summary>
        /// 创建指派客户的消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="receiver"></param>
        /// <param name="body"></param>
        /// <returns></returns>
        public static Message CreateOrderClientMessage(Staff sender, Staff receiver, string body)
        {
            // The title is left empty, and the whole notice is carried in the body.
            Message message = new Message();
            message.SetSender(sender);
            message.SetReceiver(receiver);
            message.Type = OrderClient;
            message.CreatedTime = DateTime.Now;
            message.Title = string.Empty;
            message.Body = body;
            message.IsRead = false;
            return message;
        }
        /// <summary>
        /// 创建公共携客户转入的消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="receiver"></param>
        /// <param name="c"></param>
        /// <returns></returns>
        public static Message CreatePublicClientTransferMessage(Staff sender, Staff receiver, Client c)
        {
            // The title is "#" plus ClientId plus name, e.g. client 12 named B gives "#12B". The
            // body names a deadline seven days after today's date, formatted as year, month and
            // day with no time.
            Message message = CreateNewMessage(sender, receiver, DateTime.Now, string.Format("#{0}{1}", c.ClientId, c.Name), string.Format("你有新的转入客户：{0}。请尽快联系并添加沟通记录，逾期（{1}）不沟通，将转回公共客户池。", c.Name, new DateTime(DateTime.Now.Date.AddDays(7).Year, DateTime.Now.Date.AddDays(7).Month, DateTime.Now.Date.AddDays(7).Day).ToString("yyyy年MM月dd日")));
            message.Type = PublicClientTransfer;
            // The relation stores the same type code and the client id, with a null name saved as
            // an empty string.
            message.MessageRelations.Add(new MessageRelation { Type = PublicClientTransfer, EId = c.ClientId, Text = c.Name ?? string.Empty });
            return message;
        }
        public static Message FromJobCandidateMemo(Memo memo, Staff receiver, DateTime createdTime, string body, JobCandidate jobCandidate)
        {
            // Returns no message when the receiver is jobCandidate.Staff's leader.
            // jobCandidate.Staff and Job must be loaded, both for this check and for the title.
            if (jobCandidate.Staff.LeaderId == receiver.StaffId) { return null; }
            var message = CreateNewMessage(memo, receiver, createdTime, string.Format(@"{0}为你的{1}职位推荐了1个人选", jobCandidate.Staff.Name, jobCandidate.Job.Title));
            // Replaces the memo content copied by CreateNewMessage with the supplied body.
            message.Body = body;
            message.Type = JobCandidateMemoMessage;
            return message;
        }

        public static Message FromJobCandidate(Staff senderStaff, DateTime createdTime, string title, string body, JobCandidate jobCandidate)
        {
            // The receiver is always the staff member linked to the candidate's resume, never a
            // parameter. Returns null when that link is empty or when the sender is that same
            // person.
            Staff staff = jobCandidate.Resume.Staff;//简历关联的猎头
            if (staff == null) { return null; }//如果猎头为null,则无法给猎头发消息
            if (senderStaff.StaffId == staff.StaffId) { return null; }//如果发消息者等于简历的猎头，则不发消息
            var message = CreateNewMessage(senderStaff, jobCandidate.Resume.Staff, createdTime, title, body);
            message.Body = body;
            message.Type = JobCandidateMemoMessage;
            return message;
        }

        /// <summary>
        /// Uses the current time and the ClientMemoMessage type without linking any note.
        /// </summary>
        public static Message FromClient(Staff senderStaff, Staff receiver, string title, string body)
        {
            var message = CreateNewMessage(senderStaff, receiver, DateTime.Now, title, body);
            message.Type = ClientMemoMessage;
            return message;
        }

        public static Message FromClientMemo(Memo memo, Staff receiver, DateTime createdTime, string title)
        {
            var message = CreateNewMessage(memo, receiver, createdTime, title);
            message.Type = ClientMemoMessage;
            return message;
        }
        /// <summary>
        /// Carries the same type code as the Memo overload above, but links the note through
        /// ClientMemo instead of Memo.
        /// </summary>
        public static Message FromClientMemo(ClientMemo memo, Staff receiver, DateTime createdTime, string title)
        {
            var message = CreateNewMessage(memo, receiver, createdTime, title);
            message.Type = ClientMemoMessage;
            return message;
        }
        public static Message FromJobMemo(Memo memo, Staff receiver, DateTime createdTime, string title)
        {
            var message = CreateNewMessage(memo, receiver, createdTime, title);
            message.Type = JobMemoMessage;
            return message;
        }
        /// <summary>
        /// JobRemark notes get the same JobMemoMessage type as Memo-based job notes but are linked
        /// through JobRemark.
        /// </summary>
        public static Message FromJobMemo(JobRemark memo, Staff receiver, DateTime createdTime, string title)
        {
            var message = CreateNewMessage(memo, receiver, createdTime, title);
            message.Type = JobMemoMessage;
            return message;
        }
        /// <summary>
        /// Carries JobMemoMessage without any source note; the caller supplies the time.
        /// </summary>
        public static Message FromJob(Staff senderStaff, Staff receiver, DateTime createdTime, string title, string body)
        {
            var message = CreateNewMessage(senderStaff, receiver, createdTime, title, body);
            message.Type = JobMemoMessage;
            return message;
        }

        public static Message FromResumeMemo(Memo memo, Staff receiver, DateTime createdTime, string title)
        {
            var message = CreateNewMessage(memo, receiver, createdTime, title);
            message.Type = ResumeMemoMessage;
            return message;
        }

        /// <summary>
        /// Tagged JobCandidateStepMemoMessage ("4"), with the memo's CreaterStaff as the sender.
        /// </summary>
        public static Message FromCandidateStepMemo(Memo memo, Staff receiver, DateTime createdTime, string title)
        {
            var message = CreateNewMessage(memo, receiver, createdTime, title);
            message.Type = JobCandidateStepMemoMessage;
            return message;
        }

        /// <summary>
        /// Works from ids and names only, so no Staff entity is needed; the type is
        /// ClientMemoMessage.
        /// </summary>
        public static Message FromCandidate(int sendStaffId, string sendStaffName, int receiveStaffId, string receiveStaffName, string title, string body)
        {
            var message = CreateNewMessage(sendStaffId, sendStaffName, receiveStaffId, receiveStaffName, DateTime.Now, title, body);
            message.Type = ClientMemoMessage;
            return message;
        }

        /// <summary>
        /// The three tracking factories below differ only in the type code they set: 10, 11 and 12.
        /// </summary>
        public static Message FromClientTrackingClient(int sendStaffId, string sendStaffName, int receiveStaffId, string receiveStaffName, string title, string body)
        {
            var message = CreateNewMessage(sendStaffId, sendStaffName, receiveStaffId, receiveStaffName, DateTime.Now, title, body);
            message.Type = ClientTrackingClient;
            return message;
        }
        public static Message FromClientTrackingOrder(int sendStaffId, string sendStaffName, int receiveStaffId, string receiveStaffName, string title, string body)
        {
            var message = CreateNewMessage(sendStaffId, sendStaffName, receiveStaffId, receiveStaffName, DateTime.Now, title, body);
            message.Type = ClientTrackingOrder;
            return message;
        }
        public static Message FromSigningPoolTracking(int sendStaffId, string sendStaffName, int receiveStaffId, string receiveStaffName, string title, string body)
        {
            var message = CreateNewMessage(sendStaffId, sendStaffName, receiveStaffId, receiveStaffName, DateTime.Now, title, body);
            message.Type = SigningPoolTracking;
            return message;
        }
    }
}
