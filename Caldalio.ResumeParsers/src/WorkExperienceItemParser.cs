/*
 * Reads the company name and job title from one work-experience item, using relative XPath
 * expressions that the base class's GetNodeByExp resolves against the item's nodes.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Caldalio.ResumeParsers
{
    public class WorkExperienceItemParser : ExpSectionItemParser
    {
        private const string CompanyNameExp = "div/div/p/span[contains(@class,'company-name')]";
        /// <summary>
        /// Matches a duration such as 2年3个月, 2年 or 6个月 anywhere in the text.
        /// </summary>
        private static readonly Regex RegexJobTitleExpWithPeriod = new Regex(@"(?:\d+年\d+个月|\d+年|\d+个月)", RegexOptions.Compiled);
        private const string JobTitleExpWithPeriod = "self::h5/span[position()=last()-1]";
        private const string JobPeriod = "div/div/p/span[contains(@class, 'work-time')]";
        private const string JobTitleExp = "div/div/p/span[contains(@class, 'company-post')]";
        public WorkExperienceItemParser(List<HtmlNode> nodes) : base(nodes)
        {
        }

        /// <summary>
        /// Returns null without a company-name span; otherwise a company-size note is removed, so
        /// 某公司（100-999人） becomes 某公司.
        /// </summary>
        internal string ParseCompanyName()
        {
            HtmlNode node = GetNodeByExp(CompanyNameExp);

            if (node == null)
            {
                return null;
            }

            //匹配（10000人以上）和（100-999人）
            return Regex.Replace(HtmlNodeUtilities.TrimedInnerText(node).Trim(), @"（\d+人以上）|（\d+-\d+人）$", string.Empty).Trim();
        }

        internal string ParseJobTitle()
        {
            HtmlNode node = GetNodeByExp(JobTitleExp);
            if (node == null)
            {
                return null;
            }
            // When the post span's HTML contains a duration, the title is read instead from the
            // second-to-last span of an h5 node.
            if (RegexJobTitleExpWithPeriod.IsMatch(node.InnerHtml))
            {
                node = GetNodeByExp(JobTitleExpWithPeriod);
            }
            // The separator | followed by two no-break spaces is removed from the title text.
            return HtmlNodeUtilities.TrimedInnerText(node).Replace("|\u00A0\u00A0", "");
        }
    }
}
