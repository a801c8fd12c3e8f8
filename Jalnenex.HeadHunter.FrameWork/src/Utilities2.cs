/*
 * Strips the characters XML 1.0 forbids, and formats a decimal to a fixed number of places by
 * rounding or truncating.
 */
using System;
using System.Globalization;
using System.Text;

namespace Jalnenex.HeadHunter.FrameWork
{
    public static class Utilities2
    {
        /// <summary>
        /// 去掉 XML 1.0 不允许的字符（控制字符、孤立的代理项、U+FFFE/U+FFFF）
        /// </summary>
        public static string SanitizeXmlString(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return xml;
            var sb = new StringBuilder(xml.Length);
            for (int i = 0; i < xml.Length; i++)
            {
                char c = xml[i];
                // A valid surrogate pair is copied whole; a lone surrogate matches no test below
                // and is dropped.
                if (char.IsHighSurrogate(c) && i + 1 < xml.Length && char.IsLowSurrogate(xml[i + 1]))
                {
                    sb.Append(c).Append(xml[++i]);
                }
                else if (c == 0x9 || c == 0xA || c == 0xD || (c >= 0x20 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 格式化数字：digits 位小数，round 为真时四舍五入、否则截断，groupDigits 为真时加千分位
        /// </summary>
        public static string FormatNumber(decimal number, bool groupDigits, int digits, bool round)
        {
            decimal value;
            if (round)
            {
                // Halves go away from zero, so 1.245 at two places gives 1.25.
                value = Math.Round(number, digits, MidpointRounding.AwayFromZero);
            }
            else
            {
                decimal mul = (decimal)Math.Pow(10, digits);
                // Cuts toward zero by scaling: 1.239 at two places becomes 123.9, is truncated to
                // 123, then divided back to 1.23.
                value = decimal.Truncate(number * mul) / mul;
            }
            // "N" adds comma groups and "F" does not, so 1234.5 at two places gives "1,234.50" or
            // "1234.50".
            return value.ToString((groupDigits ? "N" : "F") + digits, CultureInfo.InvariantCulture);
        }
    }
}
