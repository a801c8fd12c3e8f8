/*
 * String and enum conversions in which the parsing helpers return 0 or the caller's default on bad
 * input. Also holds an MD5 digest written as hex by ToHex, which SHA2Helper shares.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 字符串、数字与枚举的转换扩展
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// UTF-8 字节的 MD5，32 位大写十六进制
        /// </summary>
        public static string GetHashMd5(this string input)
        {
            using (var md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(input)));
            }
        }

        internal static string ToHex(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
                sb.Append(b.ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// 转为整数，不能转换时为 0
        /// </summary>
        public static int ParseToInt(this string input)
        {
            int result;
            // TryParse leaves 0 on failure, including null, blank or out-of-range text such as
            // "3000000000".
            int.TryParse(input, out result);
            return result;
        }

        /// <summary>
        /// 枚举的整数值
        /// </summary>
        public static int ParseToInt(this Enum input)
        {
            return Convert.ToInt32(input);
        }

        /// <summary>
        /// 转为 decimal，允许千分位，不能转换时为 0
        /// </summary>
        public static decimal ParseToDecimal(this string input)
        {
            decimal result;
            // Number style with the invariant culture accepts "1,234.5" as 1234.5 but rejects
            // currency symbols and exponents.
            decimal.TryParse(input, NumberStyles.Number, CultureInfo.InvariantCulture, out result);
            return result;
        }

        /// <summary>
        /// 转为 T，为空或不能转换时返回 defaultValue
        /// </summary>
        public static T CastTo<T>(this object input, T defaultValue)
        {
            // Whitespace-only strings count as empty.
            if (input == null || input is string s && s.Trim().Length == 0)
                return defaultValue;
            try
            {
                // The invariant culture fixes the decimal point: "1.5" converted to double gives
                // 1.5, while "abc" converted to int throws FormatException and yields
                // defaultValue.
                return (T)Convert.ChangeType(input, typeof(T), CultureInfo.InvariantCulture);
            }
            catch (FormatException) { return defaultValue; }
            catch (InvalidCastException) { return defaultValue; }
            catch (OverflowException) { return defaultValue; }
        }
    }
}
