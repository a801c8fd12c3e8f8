/*
 * Holds an HR-side login account tied to a Client. Create fills in the account, password, status
 * and creation time and links the Client object itself, leaving ClientId, Id and PhotoAccessCode
 * at their defaults on the new instance.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// hr端登录账号
    /// </summary>
    public class HrAccount
    {
        public static HrAccount Create(Client client, string hrAccount, string password, byte status, DateTime now) 
        {
            return new HrAccount() 
            {
                Account = hrAccount, 
                Password = password, 
                Status = status, 
                CreatedTime = now,
                Client = client
            };
        }

        public int Id { get; set; }
        public string Account { get; set; }
        public string Password { get; set; }
        public int ClientId { get; set; }
        public string PhotoAccessCode { get; set; }
        public byte Status { get; set; }
        public DateTime CreatedTime { get; set; }
        public virtual Client Client { get; set; }
    }
}
