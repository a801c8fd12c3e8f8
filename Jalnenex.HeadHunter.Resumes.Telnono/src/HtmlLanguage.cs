/*
 * Parses language-skill entries, one string each, into a language name and two proficiency texts;
 * FromList yields them lazily, one per entry.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlLanguage
    {
        /// <summary>
        /// The label is matched but not captured, so "读写能力良好" leaves "良好" in group 1; without
        /// either label the match fails and the value is empty.
        /// </summary>
        private static readonly Regex ProRegex = new Regex(@"(?:读写能力|听说能力)(.*)", RegexOptions.Compiled);

        public string Language { get; set; }
        public string ReadAndWrite { get; set; }
        public string ListenAndSpeak { get; set; }

        public HtmlLanguage()
        {
            Language = string.Empty;
            ReadAndWrite = string.Empty;
            ListenAndSpeak = string.Empty;
        }

        public static IEnumerable<HtmlLanguage> FromList(string[] entities)
        {
            foreach (var entity in entities)
            {
                yield return FromHtml(entity);
            }
        }

        public static HtmlLanguage FromHtml(string html)
        {
            // "英语：读写能力良好 | 听说能力一般" splits into three parts; fewer than three throw
            // IndexOutOfRangeException.
            var attributes = html.Split(new[] {"：", " | "}, System.StringSplitOptions.None);
            return new HtmlLanguage
                       {
                           Language = attributes[0],
                           ReadAndWrite = ProRegex.Match(attributes[1]).Groups[1].Value,
                           ListenAndSpeak = ProRegex.Match(attributes[2]).Groups[1].Value,
                       };
        }
    }
}
