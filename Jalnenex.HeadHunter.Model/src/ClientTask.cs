/*
 * Task bound to one client. Create builds one with the client, creation time and staff set, and
 * Status 0.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class ClientTask : Task
    {
        public int? ClientId { get; set; }
        public virtual Client Client { get; set; }

        /// <summary>
        /// The caller supplies the time. Only the Client navigation is set here, not ClientId.
        /// </summary>
        public static ClientTask Create(Client client, DateTime now, Staff user)
        {
            return new ClientTask()
            {
                Client = client,
                CreatedTime = now,
                Staff = user,
                Status = 0,
            };
        }
    }
}
