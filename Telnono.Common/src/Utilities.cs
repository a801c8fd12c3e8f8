using System.Text;

namespace Telnono.Common
{
    public static class Utilities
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
                if (char.IsHighSurrogate(c) && i + 1 < xml.Length && char.IsLowSurrogate(xml[i + 1]))
                    sb.Append(c).Append(xml[++i]);
                else if (c == 0x9 || c == 0xA || c == 0xD || (c >= 0x20 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD))
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
