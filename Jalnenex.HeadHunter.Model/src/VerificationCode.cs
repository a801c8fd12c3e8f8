/*
 * Creates verification code records whose Code is a six-digit string drawn from a cryptographic
 * random source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Jalnenex.HeadHunter.Model
{
    public class VerificationCode
    {
        public static VerificationCode New()
        {
            return new VerificationCode()
            {
                Code = GetNewCode()
            };
        }

        /// <summary>
        /// Draws one random byte at a time until six digits are kept. Bytes 252 to 255 are thrown
        /// away. Because 252 is 9 × 28, each remaining value maps through % 9 onto the digits 0 to
        /// 8 equally often. For example, a byte of 200 gives 200 % 9 = 2.
        /// </summary>
        private static string GetNewCode()
        {
            List<string> lsLetter = new List<string>();
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[1];
                while (lsLetter.Count < 6)
                {
                    rng.GetBytes(buffer);
                    if (buffer[0] < 252)
                    {
                        lsLetter.Add((buffer[0] % 9).ToString());
                    }
                }
            }
            return String.Join("", lsLetter.ToArray());
        }
        public int Id { get; set; }
        /// <summary>
        /// 授权码ID
        /// </summary>
        public int VerificationTicketId { get; set; }


        /// <summary>
        /// 待发送的验证码
        /// </summary>
        public string Code { get; set; }


        #region 关系

        public virtual VerificationTicket VerificationTicket { get; set; }

        #endregion
    }
}
