/*
 * Finds the resume's last-login time by matching a label-prefixed field with one shared regex and
 * parsing the captured text with DateTime.TryParse, which follows the current culture.
 * ParseLastLoginTime scans the fields from ResumeSubInfoHelper, and NewParseLastLoginTime reads
 * one span in resume-extra-info. Both return the matched text with the parsed time, or an empty
 * string with DateTime.MinValue when nothing matches or parses.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using System.Text.RegularExpressions;
using Drarador.Model;
namespace Drarador.ResumeParsers.ResumeV2014
{
    public class LastLoginTimeParser
    {
        HtmlNode htmlNode;
        public LastLoginTimeParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }
        static readonly Regex regex = new Regex("^最后登录：(.*?)$", RegexOptions.Compiled);
        public DataView<DateTime> ParseLastLoginTime()
        {
            string[] fieldArr = ResumeSubInfoHelper.GetFields(htmlNode);

            if (fieldArr == null || !fieldArr.Any())
            {
                return new DataView<DateTime>("", DateTime.MinValue);
            }

            foreach (var field in fieldArr)
            {
                // Spaces and newlines are removed first because the regex is anchored at both ends
                // and '.' does not match a newline.
                string temp = field.Replace(" ", "").Replace("\n", "");
                Match match = regex.Match(temp);

                DateTime dateTime;
                if (match.Success && DateTime.TryParse(match.Groups[1].Value, out dateTime))
                {
                    return new DataView<DateTime>(match.Groups[1].Value, dateTime);
                }
            }

            return new DataView<DateTime>("", DateTime.MinValue);

        }

        public DataView<DateTime> NewParseLastLoginTime()
        {
            HtmlNode hn = htmlNode.SelectSingleNode("//*[@class='resume-extra-info']/span[2]");

            if (hn == null)
            {
                return new DataView<DateTime>("", DateTime.MinValue);
            }

            DateTime dateTime;
            // Here the inner text is matched as is, without the whitespace removal done in
            // ParseLastLoginTime.
            Match match = regex.Match(hn.InnerText);
            if (match.Success && DateTime.TryParse(match.Groups[1].Value, out dateTime))
            {
                return new DataView<DateTime>(match.Groups[1].Value, dateTime);
            }

            return new DataView<DateTime>("", DateTime.MinValue);
        }

    }
}
