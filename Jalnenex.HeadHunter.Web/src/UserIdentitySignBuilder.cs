/*
 * Signs a user id by hashing the configured mask, a hyphen and the id with the framework's
 * GetHashMd5 extension; for example, mask 'm' and id '42' hash the string 'm-42'.
 */
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Web
{
    /// <summary>
    /// 用户签名生成器
    /// </summary>
    public class UserIdentitySignBuilder
    {
        private string mask;

        public UserIdentitySignBuilder(string mask)
        {
            this.mask = mask;
        }

        /// <summary>
        /// 获取加了前缀的签名字符串
        /// </summary>
        public string GetSign(string id)
        {
            return Hash(mask + "-" + id);
        }

        /// <summary>
        /// Hash一个值为md5字符串
        /// </summary>
        private string Hash(string input)
        {
            return input.GetHashMd5();
        }
    }
}
