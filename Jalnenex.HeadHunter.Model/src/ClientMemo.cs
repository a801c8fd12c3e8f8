/*
 * Represents a note left by a staff member on a client, optionally with a picture URL, along with
 * related communication logs and messages. The two factory methods build a memo by setting
 * navigation objects and the creation time. They never set the ClientId or CreaterStaffId keys, so
 * those stay 0 until something copies them from Client and Staff.
 */
namespace Jalnenex.HeadHunter.Model
{
    using System;
    using System.Collections.Generic;

    public partial class ClientMemo
    {
        public ClientMemo()
        {
            // Both child collections start empty, so a new memo can take logs and messages without
            // a null check.
            this.Log_ClientCommunication = new HashSet<ClientCommunicationLog>();
            this.Messages = new HashSet<Message>();
        }

        public int Id { get; set; }
        public int ClientId { get; set; }
        public System.DateTime CreatedTime { get; set; }
        public int CreaterStaffId { get; set; }
        public string Content { get; set; }
        public string PictureUrl { get; set; }

        public virtual Client Client { get; set; }
        public virtual Staff Staff { get; set; }
        public virtual ICollection<ClientCommunicationLog> Log_ClientCommunication { get; set; }
        public virtual ICollection<Message> Messages { get; set; }

        /// <summary>
        /// Because this method is protected, outside callers must go through CreateClientMemo. The
        /// time comes in as a parameter instead of being read from the clock, so callers control it
        /// and tests can pass a fixed value.
        /// </summary>
        protected static ClientMemo Create(Staff staff, string content, string pictureurl, DateTime now)
        {
            return new ClientMemo() { Staff = staff, CreatedTime = now, Content = content, PictureUrl = pictureurl };
        }

        /// <summary>
        /// Builds the base memo first and then attaches the client. For example, passing staff S,
        /// client C, "note", null and time T gives a memo with Staff S, Client C, Content "note",
        /// no picture and CreatedTime T.
        /// </summary>
        public static ClientMemo CreateClientMemo(Staff staff, Client client, string content, string pictureurl, DateTime time)
        {
            var memo = Create(staff, content, pictureurl,time);
            memo.Client = client;
            return memo;
        }
    }
}
