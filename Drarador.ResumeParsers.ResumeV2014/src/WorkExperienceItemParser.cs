/*
 * Builds one WorkExperience, with its list of JobExperience entries, from a single company's block
 * of resume HTML. ParseWorkExperienceItem handles the older layout, combining company name,
 * industry, description and date range with one JobExperienceParser result per job-list table;
 * NewParseWorkExperienceItem handles the newer rd-* layout and builds exactly one job itself.
 * Every XPath here starts with "//", which searches the whole document holding htmlNode, so
 * results stay per company only when htmlNode is the root of a document containing just that
 * company, as WorkExperienceParser arranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Drarador.Model;
using HtmlAgilityPack;
using Jalnenex.HeadHunter.FrameWork;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class WorkExperienceItemParser
    {
        /// <summary>
        /// Singleline lets ".*" cross line breaks, so group 1 is the text before the first line
        /// break, e.g. "Acme Ltd\r\nline two" gives "Acme Ltd"; text with no line break does not
        /// match.
        /// </summary>
        private static readonly Regex RegexCompanyName = new Regex(@"^(.*?)\r?\n.*$", RegexOptions.Compiled | RegexOptions.Singleline);

        private HtmlNode htmlNode;

        public WorkExperienceItemParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        /// <summary>
        /// 解析一个公司的工作经历
        /// </summary>
        public WorkExperience ParseWorkExperienceItem()
        {
            WorkExperience result = new WorkExperience();

            result.CompanyName = ParseCompanyName();
            result.Industry = ParseIndustry();
            // Sanitized here, after ParseDescription has already applied FixHtmlCodes.
            result.Description = Utilities2.SanitizeXmlString(ParseDescription());
            result.DateRange = ParseDateRange();

            List<HtmlNode> jobExperienceNodes = GetJobExperiences();

            foreach (HtmlNode jobNode in jobExperienceNodes)
            {
                JobExperienceParser p = new JobExperienceParser(jobNode);
                JobExperience je = p.ParseJobExperience();
                // Each job points back to the company object being built, so all jobs of this
                // block share one WorkExperience instance.
                je.CompanyInfo = result;

                // Whatever date range JobExperienceParser set is replaced by a fresh view, which
                // is filled from the company's range, with text "From - To", when its Data is
                // still null and the company range was found.
                je.DateRange = new DataView<DateRange>();

                if (je.DateRange.Data == null && result.DateRange != null)
                {
                    je.DateRange.Data = result.DateRange;
                    je.DateRange.Text = result.DateRange.From + " - " + result.DateRange.To;
                }

                if (je != null)
                {
                    result.Jobs.Add(je);
                }
            }

            return result;
        }

        /// <summary>
        /// 解析一个公司的工作经历(新结构)
        /// </summary>
        public WorkExperience NewParseWorkExperienceItem()
        {
            WorkExperience result = new WorkExperience();

            // NoHTML is applied on top of NewParseCompanyName, which already fixed HTML codes; the
            // company description stays empty in this layout and the duties text goes to the job's
            // PerformanceDescription instead.
            result.CompanyName = HtmlNodeUtilities.NoHTML(NewParseCompanyName());
            result.Industry = ParseIndustry();
            result.Description = "";
            result.DateRange = NewParseDateRange();


            JobExperience je = new JobExperience();
            je.CompanyInfo = result;
            je.PerformanceDescription = HtmlNodeUtilities.NoHTML(NewParseDescription());

            je.DateRange = new DataView<DateRange>();

            if (je.DateRange.Data == null && result.DateRange != null)
            {
                je.DateRange.Data = result.DateRange;
                je.DateRange.Text = result.DateRange.From + " - " + result.DateRange.To;
            }


            // The first h6.job-name in the document, or "" when absent; the inner text is not
            // trimmed.
            je.JobTitle = GetJobTitle();

            result.Jobs.Add(je);

            return result;
        }

        /// <summary>
        /// 获取工作经历中的职位
        /// </summary>
        public string GetJobTitle()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//h6[@class='job-name']");

            if (node == null)
            {
                return "";
            }

            return node.InnerText;
        }

        /// <summary>
        /// 获取工作经历中的工作地点
        /// </summary>
        public DataView<string> GetJobLocation()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//div[@class='rd-info-tpl-item-cont']/div[1]//div[@class='rd-info-col-cont']/span");
            if (node == null)
            {
                return new DataView<string>("", "");
            }

            return new DataView<string>("", node.InnerText);
        }

        /// <summary>
        /// 解析经历的时间范围
        /// </summary>
        public DateRange ParseDateRange()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//span[@class='work-time']");
            if (node == null)
                return null;

            // A missing work-time span gives null, which ParseWorkExperienceItem treats as no
            // company range and so copies no dates to the jobs.
            return DateRangeHelper.Parse(node.InnerText);
        }

        /// <summary>
        /// 解析经历的时间范围(新格式)
        /// </summary>
        public DateRange NewParseDateRange()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//div[@class='rd-work-info-head']/span[@class='rd-work-time']");
            if (node == null)
                return null;

            return DateRangeHelper.Parse(node.InnerText);
        }

        /// <summary>
        /// 获取工作经历中的职责描述
        /// </summary>
        public string ParseDescription()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//td[@class='resume-work-info']");

            if (node == null)
            {
                return string.Empty;
            }

            return DraradorUtilities.FixHtmlCodes(HtmlNodeUtilities.GetInnerParagraphText(node).Trim());
        }

        /// <summary>
        /// 获取工作经历中的职责描述(新格式)
        /// </summary>
        public string NewParseDescription()
        {
            // Each rd-info-col is checked for a title containing "职责业绩"; the first one found
            // decides the result, and its content is the title's next sibling element. If that
            // sibling is missing, an empty string is returned without trying later columns.
            HtmlNodeCollection nodes = htmlNode.SelectNodes("//div[@class='rd-info-tpl-item-cont']/div[@class='rd-info-row']/div[@class='rd-info-col']");

            if (nodes == null)
            {
                return string.Empty;
            }
            foreach (HtmlNode node in nodes)
			{
                HtmlNode titleNode = node.SelectSingleNode("div[@class='rd-info-col-title']");
                if (titleNode != null && titleNode.InnerText.Contains("职责业绩"))
                {
                    HtmlNode contentNode = titleNode.SelectSingleNode("following-sibling::*[1]");
                    if (contentNode == null)
                        return String.Empty;

                    return DraradorUtilities.FixHtmlCodes(HtmlNodeUtilities.GetInnerParagraphText(contentNode).Trim());
                }
			}

            return string.Empty;
        }

        /// <summary>
        /// 解析行业方面的经历
        /// </summary>
        public DataView<string> ParseIndustry()
        {
            // Both item builders call this method, so the newer layout is also looked up with this
            // table path.
            HtmlNode node = htmlNode.SelectSingleNode(@"//div[@class='resume-indent']/table[1]/tbody/tr[1]/td[1]");
            if (node == null)
            {
                return new DataView<string>("", "");
            }

            // InnerText keeps entities undecoded, so the separator is matched in its "&nbsp;"
            // form.
            string[] strs = node.InnerText.Replace("\r\n", string.Empty).Trim().Split(new string[] { "&nbsp;&nbsp;|&nbsp;&nbsp;" }, StringSplitOptions.None);

            // Fragments are tried in order and the first one known to TextDicts.Industry wins,
            // returning the fragment as text and its code as data, e.g.
            // "A&nbsp;&nbsp;|&nbsp;&nbsp;B" with only B listed gives (B, B's code).
            foreach (string str in strs)
            {
                string code;

                if (TextDicts.Industry.TryFindCode(str, out code))
                {
                    return new DataView<string>(str, code);
                }
            }

            return new DataView<string>("", "");
        }

        /// <summary>
        /// 解析公司信息
        /// </summary>
        public string ParseCompanyName()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//em[@class='compony']");

            if (node == null)
            {
                return string.Empty;
            }

            // The trimmed inner text must contain a line break; only its first line is kept and
            // then has HTML codes fixed, otherwise the name is empty.
            var match = RegexCompanyName.Match(node.GetTrimedInnerText());
            if (!match.Success)
            {
                return string.Empty;
            }

            return DraradorUtilities.FixHtmlCodes(match.Groups[1].Value);
        }

        /// <summary>
        /// 解析公司信息(新格式)
        /// </summary>
        public string NewParseCompanyName()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//div[@class='rd-work-comp']/h5");

            if (node == null)
            {
                return string.Empty;
            }

            return DraradorUtilities.FixHtmlCodes(node.GetTrimedInnerText());
        }

        public List<HtmlNode> GetJobExperiences()
        {
            List<HtmlNode> results = new List<HtmlNode>();

            // The matches are copied into a new list that is empty rather than null when none
            // exist, so ParseWorkExperienceItem can loop without a null check.
            var nodes = htmlNode.SelectNodes("//table[@class='job-list']");

            if (nodes == null)
            {
                return results;
            }
            foreach (HtmlNode node in nodes)
            {
                results.Add(node);
            }

            return results;
        }
    }
}
