/*
 * Turns tab-separated text tables from the TextCode resources into lookup lists that map display
 * text to codes. TextCodeHelper parses each table into ordered key/value pairs, TextDict wraps
 * such a list with first-match lookups, and TextDicts builds one shared dictionary per table once,
 * when that class is first used. Parsers such as WorkExperienceItemParser and WorkStatusParser
 * call TextDicts.Industry or TextDicts.JobHope to turn text scraped from a resume into a code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public static class TextCodeHelper
    {
        /// <summary>
        /// 返回一个键值对子项均为string类型的键值对列表
        /// </summary>
        internal static List<KeyValuePair<string, string>> GetKeyValueCollection(string input)
        {
            return GetKeyValueCollection<string>(input, Convert.ToString);
        }

        /// <summary>
        /// 解析一个字符串，返回一个键值对列表
        /// </summary>
        internal static List<KeyValuePair<string, T>> GetKeyValueCollection<T>(string input, Converter<string, T> converter)
        {
            List<KeyValuePair<string, T>> pairs = new List<KeyValuePair<string, T>>();

            // Lines are split on "\n" with empty ones dropped, and a trailing '\r' is trimmed so
            // both LF and CRLF tables work, e.g. "A\t1\r\nB\t2" gives (A,1) then (B,2).
            foreach (var line in input.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.TrimEnd('\r')).ToArray())
            {
                string[] values = line.Split(new string[] { "\t" }, StringSplitOptions.None);
                // Column 0 is the key and column 1 the value; further tab-separated columns are
                // ignored, and a line without any tab throws IndexOutOfRangeException.
                pairs.Add(new KeyValuePair<string, T>(values[0], converter(values[1])));
            }

            return pairs;
        }
    }

    public class TextDict<T>
    {
        /// <summary>
        /// A list, so duplicate keys are allowed; both lookups scan it in insertion order and the
        /// first matching key wins.
        /// </summary>
        private List<KeyValuePair<string, T>> Maps = new List<KeyValuePair<string, T>>();

        /// <summary>
        /// Initializes a new instance of the TextDict class.
        /// </summary>
        public TextDict()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TextDict class.
        /// </summary>
        public TextDict(IEnumerable<KeyValuePair<string, T>> collection)
        {
            Maps.AddRange(collection);
        }

        /// <summary>
        /// 查找文本对应的代码
        /// </summary>
        internal T FindCodeOrDefault(string text, T defaultValue)
        {
            foreach (KeyValuePair<string, T> pair in Maps)
            {
                // Ordinal, case-sensitive comparison with no trimming, so callers must pass text
                // exactly as it appears in the table.
                if (pair.Key == text)
                {
                    return pair.Value;
                }
            }

            return defaultValue;
        }


        /// <summary>
        /// 尝试查找文本对应的代码
        /// </summary>
        internal bool TryFindCode(string text, out T code)
        {
            foreach (KeyValuePair<string, T> pair in Maps)
            {
                if (pair.Key == text)
                {
                    code = pair.Value;
                    return true;
                }
            }

            code = default(T);
            return false;
        }
    }

    public static class TextDicts
    {
        /// <summary>
        /// Each table is read and parsed once, during static initialization; if a resource string
        /// were missing, GetString would return null, the split would throw, and first use of
        /// TextDicts would fail with a TypeInitializationException.
        /// </summary>
        public static TextDict<string> EducationLevel = new TextDict<string>(TextCodeHelper.GetKeyValueCollection(TextCode.EducationLevel));

        public static TextDict<string> Gender = new TextDict<string>(TextCodeHelper.GetKeyValueCollection(TextCode.Gender));

        public static TextDict<string> Industry = new TextDict<string>(TextCodeHelper.GetKeyValueCollection(TextCode.Industry));

        public static TextDict<string> Job = new TextDict<string>(TextCodeHelper.GetKeyValueCollection(TextCode.Job));

        public static TextDict<string> JobHope = new TextDict<string>(TextCodeHelper.GetKeyValueCollection(TextCode.JobHope));

        public static TextDict<string> Language = new TextDict<string>(TextCodeHelper.GetKeyValueCollection(TextCode.Language));

        public static TextDict<string> Location = new TextDict<string>(TextCodeHelper.GetKeyValueCollection(TextCode.Location));
    }
}
