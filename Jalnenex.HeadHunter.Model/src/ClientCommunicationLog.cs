/*
 * Log entry for a contact with a client, recording the client's status at that moment and the memo
 * text. The four CreateLog factories differ in two ways. The operator is either passed in or taken
 * from client.Creater. The source is either a Memo or a ClientMemo, and that choice decides which
 * of the two navigation properties is set.
 */
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 客户备忘沟通记录
    /// </summary>
    public class ClientCommunicationLog : Log
    {
        /// <summary>
        /// 客户当时的状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 沟通内容
        /// </summary>
        public string CommunicationContent { get; set; }


        /// <summary>
        /// 客户外键
        /// </summary>
        public int ClientId { get; set; }

        /// <summary>
        /// 备忘外键
        /// </summary>
        public int MemoId { get; set; }

        /// <summary>
        /// 备忘
        /// </summary>
        public int? ClientMemoId { get; set; }

        /// <summary>
        /// MemoId and ClientMemoId are not assigned by any of the factories below; only the Client,
        /// Memo and ClientMemo navigations are.
        /// </summary>
        public virtual Client Client { get; set; }

        public virtual Memo Memo { get; set; }
        public virtual ClientMemo ClientMemo { get; set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        public ClientCommunicationLog()
        {
        }

        /// <summary>
        /// 构造方法：初始化业务操作中的基础信息（业务操作发生时间、业务操作人信息、业务操作人职能信息）
        /// </summary>
        /// <param name="user"></param>
        public ClientCommunicationLog(Staff user) : base(user)
        {
        }

        /// <summary>
        /// 创建顾问与客户联系日志
        /// </summary>
        /// <returns></returns>
        public static ClientCommunicationLog CreateLog(Staff user, Client client, Memo memo)
        {
            // When a staff member is passed in, CreatedTime is copied from the memo. Status is a
            // snapshot of client.StatusId, so later status changes on the client do not change
            // this log.
            return new ClientCommunicationLog(user)
            {
                CreatedTime = memo.CreatedTime,
                Status = client.StatusId,
                CommunicationContent = memo.Content,
                Client = client,
                Memo = memo
            };
        }

        /// <summary>
        /// 创建顾问与客户联系日志
        /// </summary>
        /// <returns></returns>
        public static ClientCommunicationLog CreateLog(Staff user, Client client, ClientMemo memo)
        {
            // Same as the Memo overload above, except the memo is attached through ClientMemo, so
            // Memo stays null.
            return new ClientCommunicationLog(user)
            {
                CreatedTime = memo.CreatedTime,
                Status = client.StatusId,
                CommunicationContent = memo.Content,
                Client = client,
                ClientMemo = memo
            };
        }

        /// <summary>
        /// 创建顾问与客户联系日志
        /// </summary>
        /// <returns></returns>
        public static ClientCommunicationLog CreateLog(Client client, Memo memo)
        {
            // The operator comes from client.Creater, and CreatedTime is not assigned here, so it
            // keeps whatever value the base constructor gives it.
            return new ClientCommunicationLog(client.Creater)
            {
                Status = client.StatusId,
                CommunicationContent = memo.Content,
                Client = client,
                Memo = memo
            };
        }

        /// <summary>
        /// 创建顾问与客户联系日志
        /// </summary>
        /// <returns></returns>
        public static ClientCommunicationLog CreateLog(Client client, ClientMemo memo)
        {
            // Same as the Memo overload without staff, except the memo goes into ClientMemo and
            // Memo stays null.
            return new ClientCommunicationLog(client.Creater)
            {
                Status = client.StatusId,
                CommunicationContent = memo.Content,
                Client = client,
                ClientMemo = memo
            };
        }
    }
}
