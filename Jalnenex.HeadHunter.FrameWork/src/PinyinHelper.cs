/*
 * Builds a surname-initial title from a name. The trimmed name's first character becomes an
 * uppercase letter, followed by 女士 or 先生. A Chinese character is looked up by its two-byte GB2312
 * code among the ranges in Starts.
 */
using System.Text;

namespace Jalnenex.HeadHunter.FrameWork
{
    public static class PinyinHelper
    {
        // GB2312 一级汉字按拼音排序：每个声母首字母的起始区位码，最后一项为一级汉字的结束
        private static readonly int[] Starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8, 0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 姓的拼音首字母加称呼，如 "张三" 为 "Z先生"，isFemale 为真时 "Z女士"
        /// </summary>
        public static string GetPinyinFirstLetterTitle(string name, bool isFemale)
        {
            if (string.IsNullOrEmpty(name))
                return string.Empty;
            return GetFirstLetter(name.Trim()[0]) + (isFemale ? "女士" : "先生");
        }

        /// <summary>
        /// 一个字的拼音首字母（大写）；字母原样转大写；二级汉字与其他字符原样返回
        /// </summary>
        private static string GetFirstLetter(char c)
        {
            // ASCII skips the encoding step, so "li" gives "L".
            if (c < 0x80)
                return char.ToUpperInvariant(c).ToString();
            var bytes = Encoding.GetEncoding("gb2312").GetBytes(new[] { c });
            if (bytes.Length == 2)
            {
                // Bytes are combined high byte first, so 0xC1 and 0xA2 give 0xC1A2.
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < Letters.Length; i++)
                {
                    // Ranges are half-open, and Starts has one more entry than Letters, so
                    // Starts[i + 1] stays in bounds.
                    if (code >= Starts[i] && code < Starts[i + 1])
                        return Letters[i].ToString();
                }
            }
            return c.ToString();
        }
    }
}
