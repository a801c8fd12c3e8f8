/*
 * Builds one work-history record from a group of table rows. The first row's first cell gives the
 * date range. Its second cell gives the main content: the first two <br>-separated lines hold
 * company details, and the remaining lines form the description. Each later row is either the
 * Yeiji text row or a row of "key：value" pairs separated by " | ", and each pair is routed to a
 * property by its exact key. Unknown keys, unrecognized company fields and company lines with
 * other than two or three parts throw ArgumentOutOfRangeException, which aborts the whole record.
 */
using System.Text.RegularExpressions;
using System;
using System.Linq;
using System.Collections.Generic;
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlExperience
    {
        /// <summary>
        /// AnnualShouru and LeaveReason are left null here, unlike the other strings, until a
        /// matching key is read.
        /// </summary>
        public HtmlExperience()
        {
            DateRange = new HtmlDateRange();
            MainContent = new HtmlExperienceMainContent();
            ReportTo = string.Empty;
            XiashuRenshu = string.Empty;
            Yeiji = string.Empty;
            ZhijieXiashu = string.Empty;
        }

        public HtmlDateRange DateRange { get; set; }

        public HtmlExperienceMainContent MainContent { get; set; }

        public string Yeiji { get; set; }

        public string ReportTo { get; set; }

        public string ZhijieXiashu { get; set; }

        public string XiashuRenshu { get; set; }

        public string AnnualShouru { get; set; }

        public string LeaveReason { get; set; }

        public static HtmlExperience FromNodes(IEnumerable<HtmlNode> nodes)
        {
            // Materialized so the rows can be indexed; an empty sequence makes nodeList[0] throw
            // ArgumentOutOfRangeException.
            var nodeList = nodes.ToList();
            var dateRange = HtmlDateRange.FromString(nodeList[0].SelectSingleNode("td[1]").InnerText.Trim());
            var mainContent = HtmlExperienceMainContent.FromHtml(nodeList[0].SelectSingleNode("td[2]").InnerHtml);
            var result = new HtmlExperience
                          {
                              DateRange = dateRange,
                              MainContent = mainContent
                          };
            // Rows after the first are applied in order, so a key repeated in a later row
            // overwrites the earlier value.
            for (int i = 1; i < nodeList.Count; i ++)
            {
                FillContent(result, nodeList[i]);
            }
            return result;
        }

        private static void FillContent(HtmlExperience exp, HtmlNode htmlNode)
        {
            // Rows whose text is only whitespace are skipped before any XPath is tried.
            if (htmlNode.InnerText.Trim() == string.Empty)
            {
                return;
            }
            // Selects a row of exactly two cells where the first cell is empty once ordinary
            // spaces are removed and the second has class resume_p; its <br> tags become newlines.
            var yeijiNode = htmlNode.SelectSingleNode("self::tr[count(*)=2 and translate(td[1],' ','')='' and td[2][@class='resume_p']]/td[2]");
            if (yeijiNode != null)
            {
                exp.Yeiji = HtmlHelper.HtmlBrRegex.Replace(yeijiNode.InnerHtml, "\n");
                return;
            }
            // Same two-cell shape without the class test; a row that does not fit gives null here,
            // and the next line then throws NullReferenceException.
            var otherAttributesNode = htmlNode.SelectSingleNode("self::tr[count(*)=2 and translate(td[1],' ','')='']/td[2]");

            var attributes = otherAttributesNode.InnerHtml.Split(new[] { " | " }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var pair in attributes)
            {
                // Splits on the full-width colon, so "汇报对象：经理" gives key "汇报对象" and value "经理"; a
                // pair with no colon makes keyValue[1] throw, and text after a second colon is
                // dropped.
                var keyValue = pair.Split('：');
                FillContent(exp, keyValue[0], keyValue[1]);
            }
        }

        private static void FillContent(HtmlExperience exp, string key, string value)
        {
            // Keys must match exactly, full-width characters included; any other key throws
            // ArgumentOutOfRangeException instead of being ignored.
            switch (key)
            {
                case "汇报对象":
                    exp.ReportTo = value;
                    break;
                case "直接下属":
                    exp.ZhijieXiashu = value;
                    break;
                case "下属人数":
                    exp.XiashuRenshu = value;
                    break;
                case "年收入":
                    exp.AnnualShouru = value;
                    break;
                case "离职/转岗原因":
                    exp.LeaveReason = value;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("key", key, "工作经历中发现未知属性");
            }
        }
    }

    public class HtmlExperienceMainContent
    {
        public ExperienceCompanyInfo1 CompanyInfo1 { get; set; }

        public ExperienceCompanyInfo2 CompanyInfo2 { get; set; }

        public string Description { get; set; }

        internal static HtmlExperienceMainContent FromHtml(string html)
        {
            // At least two <br>-separated lines are needed, or htmlLines[1] throws; lines from the
            // third on are joined with "\n" into the description, which is empty when there are
            // exactly two.
            var htmlLines = HtmlHelper.HtmlBrRegex.Split(html);
            // The first line gives company, an optional department and the job title; the second
            // gives industry, nature, size and salary in any order.
            var companyInfo2 = ExperienceCompanyInfo1.FromArray(htmlLines[0].Split(new[]{" | "}, StringSplitOptions.None));
            var companyInfo3 = ExperienceCompanyInfo2.FromArray(htmlLines[1].Split(new[] {" | "}, StringSplitOptions.None));
            var description = string.Join("\n", htmlLines.Skip(2));
            return new HtmlExperienceMainContent
                {
                    CompanyInfo1 = companyInfo2,
                    CompanyInfo2 = companyInfo3,
                    Description = description
                };
        }
    }

    public class ExperienceCompanyInfo2
    {
        /// <summary>
        /// Group 1 takes everything after "规模:" with an ASCII colon, so "规模:100-499人" stores
        /// "100-499人".
        /// </summary>
        private static readonly Regex DimensionsRegex = new Regex(@"规模:(.*)", RegexOptions.Compiled);

        /// <summary>
        /// Built once from HtmlHelper's fixed arrays; all lookups are exact, untrimmed string
        /// matches.
        /// </summary>
        private static readonly List<string> IndustryDictionary = new List<string>(HtmlHelper.GetIndustries());

        private static readonly List<string> CompanySizeDictionary = new List<string>(HtmlHelper.GetCompanySizes());

        private static readonly List<string> CompanyNatureDictionary = new List<string>(HtmlHelper.GetCompanyNatures());

        private static readonly List<string> SalaryDictionary = new List<string>(HtmlHelper.GetSalaries());

        public string Industry { get; set; }

        public string Nature { get; set; }

        public string Dimensions { get; set; }

        public string Salary { get; set; }

        internal static ExperienceCompanyInfo2 FromArray(string[] fields)
        {
            var result = new ExperienceCompanyInfo2();
            foreach (var field in fields)
            {
                FillContent(result, field);
            }
            return result;
        }

        private static void FillContent(ExperienceCompanyInfo2 info, string field)
        {
            // "其它" is in both the industry and nature lists: the first time it sets Industry, and
            // once Industry is set it falls through to Nature. Any other industry value overwrites
            // Industry each time it appears.
            if (IndustryDictionary.Contains(field) && (info.Industry == null || !CompanyNatureDictionary.Contains(field)))
            {
                info.Industry = field;
                return;
            }
            // Sizes are recognized only through this regex, so a bare "100-499人" without the "规模:"
            // prefix reaches the throw below.
            if (DimensionsRegex.IsMatch(field))
            {
                info.Dimensions = DimensionsRegex.Match(field).Groups[1].Value;
                return;
            }
            if (CompanyNatureDictionary.Contains(field))
            {
                info.Nature = field;
                return;
            }
            if (SalaryDictionary.Contains(field))
            {
                info.Salary = field;
                return;
            }
            // Fields are compared untrimmed, so a known value with stray spaces also ends here.
            throw new ArgumentOutOfRangeException("field", field, "工作经历中发现未识别的属性");
        }
    }

    public class ExperienceCompanyInfo1
    {
        public string Company { get; set; }

        public string Department { get; set; }

        public string JobTitle { get; set; }

        /// <summary>
        /// Three parts map to company, department and title; two parts leave the department empty;
        /// any other count throws ArgumentOutOfRangeException.
        /// </summary>
        internal static ExperienceCompanyInfo1 FromArray(string[] array)
        {
            if (array.Length == 3)
            {
                return new ExperienceCompanyInfo1
                           {
                               Company = array[0],
                               Department = array[1],
                               JobTitle = array[2]
                           };
            }
            if (array.Length == 2)
            {
                return new ExperienceCompanyInfo1
                           {
                               Company = array[0],
                               Department = string.Empty,
                               JobTitle = array[1]
                           };
            }
            throw new ArgumentOutOfRangeException();
        }
    }
}
