/*
 * Reads fields from one experience entry, given as the list of sibling nodes that make it up. Each
 * reader runs a relative XPath through GetNodeByExp, which returns the first hit among the nodes
 * in list order, and then trims or cleans that node's text; every reader returns null when nothing
 * matches. The date readers strip a parenthesised duration and parse a start and an optional end
 * into a DateRange. EducationBackgroundItemParser reuses the node list and the lookup.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class ExpSectionItemParser
    {
        /// <summary>
        /// Shared with subclasses, which query it through GetNodeByExp.
        /// </summary>
        protected List<HtmlNode> nodes;

        public ExpSectionItemParser(List<HtmlNode> nodes)
        {
            this.nodes = nodes;
        }

        internal DateRange ParseDate()
        {
            string itemExp = "div/div/p/span[@class='work-time']";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return null;
            }
            var content = HtmlNodeUtilities.TrimedInnerText(node);
            // Removes a duration suffix in full-width parentheses, whether it gives years and
            // months, months only or years only.
            string workingYearMonth = @"(（(\d+)年(\d+)个月）)|(（(\d+)个月）)|(（(\d+)年）)";
            content = Regex.Replace(content, workingYearMonth, string.Empty);
            content = content.Replace("\r\n", string.Empty);
            content = content.Trim();
            // For example, "2015年3月 — 2018年6月（3年3个月）" is reduced to "2015年3月 — 2018年6月" and yields
            // 2015, 3, 2018, 6. The separator must be the em dash.
            var match = DateRangeRegex.Match(content);
            if (!match.Success)
            {
                return null;
            }
            string fromYear = match.Groups[1].Value;
            string fromMonth = match.Groups[2].Value;
            string toYear = match.Groups[3].Value;
            string toMonth = match.Groups[4].Value;
            // When the end is "至今", the end groups take no part in the match, so their values are
            // empty strings and DateRange.FromString receives empty end fields.
            if (match.Groups[3].Value == "至今" || match.Groups[4].Value == "至今")
            {
                toYear = "";
                toMonth = "";
            }

            return DateRange.FromString(fromYear, fromMonth, toYear, toMonth);
        }

        internal string ParseParagraphText(string title)
        {
            // Finds the duty-desc block whose label div text equals title and takes the first
            // paragraph of a following sibling div.
            string itemExp = "div[@class='duty-desc']/div[text()='" + title + "']/following-sibling::div/p";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return null;
            }
            // Removes HTML-encoded highlight em tags that remain in the paragraph text.
            return HtmlNodeUtilities.InnerParagraphText(node).Replace("&lt;em class=&quot;highlight&quot;&gt;", "").Replace("&lt;/em&gt;", "");
        }

        protected HtmlNode GetNodeByExp(string expression)
        {
            // Evaluates the expression against each node in order and returns the first non-null
            // result, or null when no node matches.
            return (from s in this.nodes where s.SelectSingleNode(expression) != null select s.SelectSingleNode(expression)).FirstOrDefault();
        }

        internal string ParseText(string title)
        {
            // Matches only when a node is itself a div with exactly two div children and the first
            // child's text equals title. The second child's text is returned with any copy of
            // title removed.
            string itemExp = "self::div[count(div)=2 and div[1]/text()='" + title + "']/div[2]";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return null;
            }
            return HtmlNodeUtilities.TrimedInnerText(node).ToString().Replace(title, string.Empty);
        }

        internal string ParseIndustryText(string title)
        {
            // The title argument is not part of the query; it is only removed from the industry
            // span's text.
            string itemExp = "div/div[@class='company-info']/p/span[contains(@class, 'industry')]";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return null;
            }
            return HtmlNodeUtilities.TrimedInnerText(node).ToString().Replace(title, string.Empty);
        }

        internal string ParseManualMajor()
        {
            string itemExp = "p/span[5]";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return null;
            }
            return HtmlNodeUtilities.TrimedInnerText(node);
        }

        internal string ParseTitle()
        {
            string itemExp = "p/span[3]";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return null;
            }
            return HtmlNodeUtilities.TrimedInnerText(node);
        }

        internal string ParseProjectName()
        {
            string itemExp = "div/div/p/span[contains(@class, 'project-name')]";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return null;
            }
            string projectName = HtmlNodeUtilities.TrimedInnerText(node);
            return projectName;
        }

        /// <summary>
        /// The start year and month are required. The end is either another year-month or "至今",
        /// with optional whitespace around the em dash.
        /// </summary>
        private static readonly Regex DateRangeRegex = new Regex(@"^(\d+)年(\d+)月\s*—\s*(?:(\d+)年(\d+)月|至今)$", RegexOptions.Compiled);

        internal DateRange ParseEduDateRange()
        {
            string itemExp = "p/span[1]";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return null;
            }
            var content = HtmlNodeUtilities.TrimedInnerText(node);
            string workingYearMonth = @"(（(\d+)年(\d+)个月）)|(（(\d+)个月）)|(（(\d+)年）)";
            content = Regex.Replace(content, workingYearMonth, string.Empty);
            content = content.Replace("\r\n", string.Empty);
            content = content.Trim();
            var match = EduDateRangeRegex.Match(content);
            if (!match.Success)
            {
                return null;
            }
            string fromYear = match.Groups[1].Value;
            string fromMonth = match.Groups[2].Value;
            string toYear = match.Groups[3].Value;
            string toMonth = match.Groups[4].Value;
            if (match.Groups[3].Value == "至今" || match.Groups[4].Value == "至今")
            {
                toYear = "";
                toMonth = "";
            }

            return DateRange.FromString(fromYear, fromMonth, toYear, toMonth);
        }

        /// <summary>
        /// Same shape as DateRangeRegex but separated by an ASCII hyphen, matching text such as
        /// "2010年9月-2014年6月".
        /// </summary>
        private static readonly Regex EduDateRangeRegex = new Regex(@"^(\d+)年(\d+)月\s*-\s*(?:(\d+)年(\d+)月|至今)$", RegexOptions.Compiled);
    }
}
