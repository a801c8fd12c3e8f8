/*
 * Format checks for a mobile number and an email address; null input returns false without running
 * the regex.
 */
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.FrameWork
{
    public static class RegexHelper
    {
        /// <summary>
        /// 11 位手机号：1 开头，第二位 3 到 9
        /// </summary>
        public static bool IsTelephone(string input)
        {
            return input != null && Regex.IsMatch(input, @"^1[3-9]\d{9}$");
        }

        /// <summary>
        /// 邮箱：名称@域名.后缀
        /// </summary>
        public static bool IsEmail(string input)
        {
            // Here \w also accepts non-ASCII letters and digits.
            return input != null && Regex.IsMatch(input, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }
    }
}
