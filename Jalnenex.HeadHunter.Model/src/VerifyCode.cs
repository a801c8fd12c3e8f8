using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 短信验证码
    /// </summary>
    public class VerifyCode
    {

        /// <summary>
        /// 发送新校验码
        /// </summary>
        /// <returns></returns>
        public static VerifyCode New()
        {
            // Only Code is set; Phone, CreatdTime and Types are left for the caller to fill.
            return new VerifyCode()
            {
                Code = GetNewCode()
            };
        }

        private static string GetNewCode()
        {
            List<string> lsLetter = new List<string>();
            // The code comes from a cryptographic generator so it cannot be predicted from earlier
            // codes.
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[1];
                // Loops until six digits are kept; rejected bytes do not count toward the six.
                while (lsLetter.Count < 6)
                {
                    rng.GetBytes(buffer);
                    // 252 is 28 × 9, so bytes 0 to 251 map evenly onto remainders 0 to 8. Higher
                    // bytes are discarded to keep every digit equally likely.
                    if (buffer[0] < 252)
                    {
                        // Each digit falls in the range 0 to 8, so a code is six such characters,
                        // for example "304817".
                        lsLetter.Add((buffer[0] % 9).ToString());
                    }
                }
            }
            //验证码
            return String.Join("", lsLetter.ToArray());
        }

        /// <summary>
        /// ID
        /// </summary>
        public int VerifyCodeId { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 校验码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatdTime { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int? Types { get; set; }

        /// <summary>
        /// 发送的类型，可外部程序可使用
        /// </summary>
        public class VerifyCodeType
        {
            /// <summary>
            /// Applets小程序
            /// </summary>
            public const int Applets = 0;
            /// <summary>
            /// 绑定手机
            /// </summary>
            public const int BindPhone = 1;
            /// <summary>
            /// 会员登录
            /// </summary>
            public const int MemberLogin = 2;
            /// <summary>
            /// 会员注册
            /// </summary>
            public const int MemberRegist = 3;
            /// <summary>
            /// 重置密码
            /// </summary>
            public const int MemberResetPwd = 4;
            /// <summary>
            /// APP登录
            /// </summary>
            public const int AppLogin = 5;
            /// <summary>
            /// App注册
            /// </summary>
            public const int AppRegist = 6;

            /// <summary>
            /// 顾问登陆
            /// </summary>
            public const int MemberSem = 7;
        }
    }
}
