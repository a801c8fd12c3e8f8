/*
 * Records one token issued to an HR account, with its creation and expiry times, device channel,
 * client and audience. TokenType 0 marks an ordinary token and 1 an auto-login token.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class HrLoginAccess
    {
        public int HrLoginAccessId { get; set; }

        public int HrId { get; set; }

        public string HrAccount { get; set; }

        public string Token { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime ExpireTime { get; set; }

        public int DeviceChannel { get; set; }

        /// <summary>
        /// 0是普通token 1是自动登录的token
        /// </summary>
        public int TokenType { get; set; }
        public int ClientId { get; set; }
        public string Audience { get; set; }
    }
}
