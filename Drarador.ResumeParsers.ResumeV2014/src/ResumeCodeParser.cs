/*
 * Extracts a resume's code from parsed HTML in one of two layouts. ParseResumeCode scans the
 * '|'-separated fields that ResumeSubInfoHelper.GetFields returns, and NewParseResumeCode reads
 * the first span of the resume-extra-info element. Both apply the same label regex and return an
 * empty string when nothing matches.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Drarador.ResumeParsers.ResumeV2014
{
    /// <summary>
    /// Resume号解析器。以前是在CVUrl属性的setter中解析出来的ResumeCode放到ResumeApproach属性的getter中解析出来的
    /// </summary>
    public class ResumeCodeParser
    {
        /// <summary>
        /// Anchored at both ends with a lazy group, so group 1 takes everything after the label,
        /// e.g. "简历编号：J1234" gives "J1234".
        /// </summary>
        private static readonly Regex regex = new Regex("^简历编号：(.*?)$", RegexOptions.Compiled);

        private HtmlNode htmlNode;

        /// <summary>
        /// Initializes a new instance of the ResumeCodeParser class.
        /// </summary>
        public ResumeCodeParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        /// <summary>
        /// 得到简历编号
        /// </summary>
        public string ParseResumeCode()
        {
            string[] basicInfos = ResumeSubInfoHelper.GetFields(htmlNode);

            if (basicInfos == null || !basicInfos.Any())
            {
                return string.Empty;
            }

            foreach (var basicInfo in basicInfos)
            {
                // Spaces and line feeds are removed first so a field like "简历编号： J 1234\n" still
                // matches the anchored pattern, yielding "J1234".
                string tBasicInfo = basicInfo.Replace(" ", "").Replace("\n", "");
                Match match = regex.Match(tBasicInfo);
                if (match.Success)
                {
                    return match.Groups[1].Value;
                }
            }

            return string.Empty;
        }

        public string NewParseResumeCode()
        {
            HtmlNode newResumeCodeNode = htmlNode.SelectSingleNode("//*[@class='resume-extra-info']/span[1]");
            if (newResumeCodeNode != null)
            {
                // Here the inner text is matched as is, so any text before the label makes the
                // match fail and the result empty.
                Match match = regex.Match(newResumeCodeNode.InnerText);
                if (match.Success)
                {
                    return match.Groups[1].Value;
                }
            }

            return string.Empty;
        }

    }
}
