/*
 * Extracts resume fields from an HTML page by loading it once into an HtmlAgilityPack document and
 * querying it with XPath. Most getters find a dt label and read the dd right after it. The getters
 * are independent, so they can be called in any order, and none changes the loaded document. Many
 * return a pair of the raw text and a code looked up in ParserHelper dictionaries, with null in
 * either part when the label is missing or the text is unknown. Work, education and project
 * sections are read block by block from the div after their h2 heading, and work blocks are
 * further cut into positions with a regex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Brilavan.Parser
{
    public class BrilavanResumeParser : IBrilavanResumeParser
    {
        //抽取每一个经历的正则
        private static readonly Regex ExpDetailRegex = new Regex(@"<div.*?(?=<div|$)", RegexOptions.Compiled | RegexOptions.Singleline);

        //去除br换行符的正则
        private static readonly Regex BrRegex = new Regex(@"<br */? *>", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline);

        //最后更新时间
        private static readonly Regex LastUpdatedTimeRegex = new Regex(pattern: @"最后(?:更新|登录)：(.*)?</div>", options: RegexOptions.Compiled);

        //工作年限
        private static readonly Regex YearsExperienceRegex = new Regex(@"(\d+)年以上", RegexOptions.Compiled);

        //目前薪资
        private static readonly Regex SalaryRegex = new Regex(@"^(\d+)元/月(?: \* (\d+)个月)?$", RegexOptions.Compiled);

        //简历编号
        private static readonly Regex ResumeCodeRegex = new Regex(@"简历编号：(\d+)", RegexOptions.Compiled);

        private string content;
        /// <summary>
        /// Used only for the page itself; each work position gets its own document in
        /// ParseExperience.
        /// </summary>
        private readonly HtmlDocument htmlDoc = new HtmlDocument();
        private HtmlNode docNode;

        /// <summary>
        /// The page is parsed once here, and every getter queries docNode, the document root.
        /// </summary>
        public BrilavanResumeParser(string html)
        {
            content = html;
            htmlDoc.LoadHtml(html);
            docNode = htmlDoc.DocumentNode;
        }

        /// <summary>
        /// Prefers the span with class user-name inside the dd, so other text in that dd is
        /// dropped. Falls back to the whole dd's text when the span is absent.
        /// </summary>
        public string GetName()
        {
            // Matches the dt whose whole text equals the label, then takes its next sibling
            // element only if that element is a dd. A label with extra whitespace, or a different
            // next element, gives null.
            var node = docNode.SelectSingleNode("//dt[text()='姓名：']/following-sibling::*[position()=1 and name()='dd']");

            if (node == null) return null;
            var innerNode = node.SelectSingleNode("span[@class='user-name']");

            if (innerNode != null) return GetNodeTextOrNull(innerNode);
            return GetNodeTextOrNull(node);
        }

        public List<KeyValuePair<string, string>> GetDesiredIndustries()
        {
            var node = docNode.SelectSingleNode("//dt[text()='期望行业：']/following-sibling::*[position()=1 and name()='dd']");

            // An empty dd gives an empty string rather than null, which splits into no items and
            // so gives an empty list.
            string industriesStr = GetNodeTextOrNull(node);

            if (industriesStr == null) return null;
            // Empty pieces are dropped, so "A;B;" gives two items, each parsed by
            // ParserHelper.ParseIndustry.
            string[] industries = industriesStr.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            return industries.Select(item => ParserHelper.ParseIndustry(item)).ToList();
        }
        public List<BrilavanResumeWork> GetWorks()
        {
            // Each child div of the first div after the heading is one company entry. The method
            // returns null rather than an empty list when nothing matches.
            var nodes = docNode.SelectNodes("//h2[text()='工作经历：']/following-sibling::div[1]/div");
            if (nodes == null) return null;
            var res = new List<BrilavanResumeWork>();
            foreach (var node in nodes)
            {
                res.Add(ParseExperience(node));
            }

            return res;
        }

        /// <summary>
        /// Expects each block to hold a date div first and a content div second. The content div's
        /// first child is the company name; its second child holds the labeled dl lists and the
        /// position divs.
        /// </summary>
        private BrilavanResumeWork ParseExperience(HtmlNode expNode)
        {
            var work = new BrilavanResumeWork();

            work.DateRange = ParserHelper.ParseDateRange(GetNodeTextOrNull(expNode.SelectSingleNode("self::div/div[1]")));
            work.CompanyName = GetNodeTextOrNull(expNode.SelectSingleNode("self::div/div[2]/div[1]"));
            work.CompanyDescription = GetExperienceAndProjectInnerText(expNode, "公司描述：");
            work.CompanyNature = GetExperienceAndProjectInnerText(expNode, "公司性质：");
            work.CompanySize = GetExperienceAndProjectInnerText(expNode, "公司规模：");
            work.CompanyIndustry =
                ParserHelper.ParseIndustry(
                    GetExperienceAndProjectInnerText(expNode, "公司行业："));

            var detailsContainer = expNode.SelectSingleNode("self::div/div[2]/div[2]");
            var detailsStr = detailsContainer == null ? string.Empty : detailsContainer.InnerHtml;
            // Positions are cut from the raw inner HTML, not from the DOM. Each piece runs from
            // one "<div" up to the next "<div" or the end. The dl with duty and performance that
            // follows a position's div therefore stays in the same piece, while text before the
            // first "<div" belongs to no piece.
            foreach (Match match in ExpDetailRegex.Matches(detailsStr))
            {
                HtmlDocument detailHtmlDoc = new HtmlDocument();
                HtmlNode detailNode = detailHtmlDoc.DocumentNode;
                // Loading the piece into its own document makes the "div/..." and "dl/..." paths
                // below start at the piece's top-level nodes.
                detailNode.InnerHtml = match.Groups[0].Value;
                var detail = new BrilavanResumeWorkDetail(work);

                //必须有DateRange
                var dateNode = detailNode.SelectSingleNode("div/span");
                // A piece with no span inside its top div is dropped entirely rather than added
                // with empty fields.
                if (dateNode != null)
                {
                    detail.DateRange = ParserHelper.ParseDateRange(GetNodeTextOrNull(dateNode));
                    // node()[2] is the div's second child node, text nodes included. For
                    // "<div><span>date</span>Engineer</div>" it is the text "Engineer", so
                    // whitespace between the span and the title would shift it.
                    detail.JobTitle = GetNodeTextOrNull(detailNode.SelectSingleNode("div/node()[2]"));
                    detail.DutyDescription = GetNodeTextOrNull(detailNode.SelectSingleNode("dl/dt[text()='工作职责：']/following-sibling::*[position()=1 and name()='dd']"));
                    detail.PerformanceDescription = GetNodeTextOrNull(detailNode.SelectSingleNode("dl/dt[text()='工作业绩：']/following-sibling::*[position()=1 and name()='dd']"));

                    work.Details.Add(detail);
                }
            }
            return work;
        }

        private static string GetExperienceAndProjectInnerText(HtmlNode node, string capation)
        {
            // Looks only at dl lists directly inside the block's second-level content div, so both
            // work and project blocks can use it. The caption goes into the XPath as given,
            // full-width colon included, and must equal the dt text exactly.
            var dutyNode = node.SelectSingleNode("self::div/div[2]/div[2]/dl/dt[text()='" + capation + "']/following-sibling::*[position()=1 and name()='dd']");
            return GetNodeTextOrNull(dutyNode);
        }

        /// <summary>
        /// Returns null only for a missing node. An empty element gives an empty string, which
        /// several callers handle differently from null.
        /// </summary>
        private static string GetNodeTextOrNull(HtmlNode node)
        {
            if (node == null) return null;
            // Surrounding whitespace is trimmed first, then br markers are turned into "\n".
            return BrRegex.Replace(node.InnerText.Trim(), "\n");
        }
        public List<BrilavanResumeEducation> GetEducations()
        {
            // Uses the same block layout and null-on-no-match rule as GetWorks.
            var nodes = docNode.SelectNodes("//h2[text()='教育经历：']/following-sibling::div[1]/div");

            if (nodes == null) return null;

            var res = new List<BrilavanResumeEducation>();
            foreach (var node in nodes)
            {
                res.Add(ParseEducation(node));
            }

            return res;
        }

        /// <summary>
        /// Takes the date and school from the same positions used for work blocks. The major and
        /// education type come from the first and second paragraphs of the content div.
        /// </summary>
        private BrilavanResumeEducation ParseEducation(HtmlNode eduNode)
        {
            var education = new BrilavanResumeEducation();

            education.DateRange = ParserHelper.ParseDateRange(GetNodeTextOrNull(eduNode.SelectSingleNode("self::div/div[1]")));
            education.SchoolName = GetNodeTextOrNull(eduNode.SelectSingleNode("self::div/div[2]/div[1]"));

            Regex majorRegex = new Regex("专业：(.*)", RegexOptions.Singleline | RegexOptions.Compiled);
            string xueliLine = GetNodeTextOrNull(eduNode.SelectSingleNode("self::div/div[2]/div[2]/p[1]"));

            // The "?? string.Empty" keeps a null from reaching Match, which would throw. With no
            // match, Groups[1].Value is an empty string, so Major is never null. For "…专业：计算机",
            // Major is "计算机".
            Match majorMatch = majorRegex.Match(xueliLine ?? string.Empty);
            education.Major = majorMatch.Groups[1].Value;

            var pairs = new Dictionary<string, string>();
            // The second paragraph holds key/value pairs separated by four literal &nbsp;
            // entities, with a full-width colon between each key and value. For "学历：本科", the key
            // is 学历 and the value is 本科.
            var s1 = GetNodeTextOrNull(eduNode.SelectSingleNode("self::div/div[2]/div[2]/p[2]"));
            var pp = (s1 ?? string.Empty).Split(new[] { "&nbsp;&nbsp;&nbsp;&nbsp;" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            pp.ForEach(item =>
                {
                    var kv = item.Split(new[] { '：' });
                    // Splits on every full-width colon, so for "学历：本科：x" only "本科" is kept as the
                    // value. Pieces without a colon are skipped, and the first occurrence of a key
                    // wins.
                    if (kv.Length > 1 && !pairs.ContainsKey(kv[0])) pairs.Add(kv[0], kv[1]);
                });

            var type = "";
            // EducationType keeps its default when no 学历 pair exists.
            if (pairs.TryGetValue(key: "学历", value: out type))
            {
                education.EducationType = ParserHelper.ParseEducationType(type);
            }

            return education;
        }
        public List<string> GetLanguages()
        {
            // Reads only the first div after the heading.
            var node = docNode.SelectSingleNode("//h2[text()='语言能力：']/following-sibling::div[1]/div");

            string languages = GetNodeTextOrNull(node);

            if (languages == null) return null;
            // Splits on "、" without removing empty entries, so "英语、日语" gives two items and an
            // empty dd gives a list holding one empty string.
            return languages.Split('、').ToList();
        }

        /// <summary>
        /// GetGender and GetEducationLevel return the same kind of pair. A missing label gives
        /// (null, null), and text that is not an exact dictionary key gives (text, null).
        /// </summary>
        public KeyValuePair<string, string> GetLiveLocation()
        {
            var node = docNode.SelectSingleNode("//dt[text()='所在地：']/following-sibling::*[position()=1 and name()='dd']");

            var value = GetNodeTextOrNull(node);

            if (value != null && ParserHelper.LocationDict.ContainsKey(value))
            {
                return new KeyValuePair<string, string>(value, ParserHelper.LocationDict[value]);
            }
            return new KeyValuePair<string, string>(value, null);
        }

        public KeyValuePair<string, string> GetGender()
        {
            var node = docNode.SelectSingleNode("//dt[text()='性别：']/following-sibling::*[position()=1 and name()='dd']");

            string value = GetNodeTextOrNull(node);

            if (value != null && ParserHelper.GenderDict.ContainsKey(value))
            {
                return new KeyValuePair<string, string>(value, ParserHelper.GenderDict[value]);
            }
            return new KeyValuePair<string, string>(value, null);
        }

        public KeyValuePair<string, string> GetEducationLevel()
        {
            var node = docNode.SelectSingleNode("//dt[text()='教育程度：']/following-sibling::*[position()=1 and name()='dd']");

            string value = GetNodeTextOrNull(node);

            if (value != null && ParserHelper.EducationTypeDict.ContainsKey(value))
            {
                return new KeyValuePair<string, string>(value, ParserHelper.EducationTypeDict[value]);
            }
            return new KeyValuePair<string, string>(value, null);

        }

        /// <summary>
        /// Searches the whole page HTML, not a node, and takes the first "最后更新：" or "最后登录：". The
        /// greedy capture runs to the last "&lt;/div&gt;" on that line, because "." stops at line
        /// breaks.
        /// </summary>
        public KeyValuePair<string, DateTime?> GetLastUpdatedTime()
        {
            var match = LastUpdatedTimeRegex.Match(docNode.InnerHtml);

            if (!match.Success)
                return new KeyValuePair<string, DateTime?>(null, null);

            var str = match.Groups[1].Value;
            DateTime time;
            // DateTime.TryParse uses the current culture. Text it cannot parse is returned with a
            // null time.
            if (!DateTime.TryParse(str, out time))
            {
                return new KeyValuePair<string, DateTime?>(str, null);
            }
            return new KeyValuePair<string, DateTime?>(str, time);

        }

        public KeyValuePair<string, int?> GetAge()
        {
            var node = docNode.SelectSingleNode("//dt[text()='年龄：']/following-sibling::*[position()=1 and name()='dd']");

            var value = GetNodeTextOrNull(node);

            // The raw text is kept next to whatever ParserHelper.GetIntOrNull gives for it.
            var number = ParserHelper.GetIntOrNull(value);

            return new KeyValuePair<string, int?>(value, number);
        }

        public KeyValuePair<string, int?> GetYearsExperience()
        {
            var node = docNode.SelectSingleNode("//dt[text()='工作年限：']/following-sibling::*[position()=1 and name()='dd']");

            var value = GetNodeTextOrNull(node);

            int? number = null;
            // Only text containing "N年以上" yields digits: "5年以上" gives 5. Any other text leaves
            // Groups[1].Value empty, and that empty value is what reaches GetIntOrNull.
            if (!string.IsNullOrWhiteSpace(value))
            {
                var match = YearsExperienceRegex.Match(value);
                number = ParserHelper.GetIntOrNull(match.Groups[1].Value);
            }

            return new KeyValuePair<string, int?>(value, number);

        }

        public KeyValuePair<string, SalaryInfo?> GetSalary()
        {
            var node = docNode.SelectSingleNode("//dt[text()='目前薪金：']/following-sibling::*[position()=1 and name()='dd']");

            var value = GetNodeTextOrNull(node);

            if (value == null) return new KeyValuePair<string, SalaryInfo?>(value, null);
            // The whole value must match. "8000元/月" gives Salary 8000 with no month count, and
            // "8000元/月 * 13个月" gives 8000 and 13. Any other form keeps the raw text with a null
            // SalaryInfo.
            var match = SalaryRegex.Match(value);
            if (!match.Success) return new KeyValuePair<string, SalaryInfo?>(value, null);

            // Convert.ToInt32 throws OverflowException for a digit run beyond the int range.
            var salaryInfo = new SalaryInfo
                {
                    Salary = Convert.ToInt32(match.Groups[1].Value),
                    NumberOfMonths = string.IsNullOrWhiteSpace(match.Groups[2].Value)
                                         ? (int?)null
                                         : Convert.ToInt32(match.Groups[2].Value)
                };

            return new KeyValuePair<string, SalaryInfo?>(value, salaryInfo);

        }

        public KeyValuePair<string, string> GetWorkStatus()
        {
            var node = docNode.SelectSingleNode("//dt[text()='目前状态：']/following-sibling::*[position()=1 and name()='dd']");

            string value = GetNodeTextOrNull(node);

            if (value == null)
            {
                return new KeyValuePair<string, string>(null, null);
            }

            // An unknown status keeps the raw text with a null id.
            string id = ParserHelper.CareerStatusDict.ContainsKey(value) ? ParserHelper.CareerStatusDict[value] : null;
            return new KeyValuePair<string, string>(value, id);
        }

        public string GetStatements()
        {
            // Returns the text of the first div after the heading, or null when that heading is
            // absent.
            var node = docNode.SelectSingleNode("//h2[text()='自我评价：']/following-sibling::div[1]/div");

            return GetNodeTextOrNull(node);
        }

        public KeyValuePair<string, SalaryInfo?> GetDesiredSalary()
        {
            var node = docNode.SelectSingleNode("//dt[text()='期望月薪：']/following-sibling::*[position()=1 and name()='dd']");

            string value = GetNodeTextOrNull(node);

            if (value == null) return new KeyValuePair<string, SalaryInfo?>(null, null);
            // Parsing is left to ParserHelper.ParseSalary rather than SalaryRegex.
            var salaryInfo = ParserHelper.ParseSalary(value);

            return new KeyValuePair<string, SalaryInfo?>(value, salaryInfo);
        }

        public KeyValuePair<string, string> GetResumeCode()
        {
            // Searches the raw page HTML for "简历编号：" followed by digits. The first match's digits
            // fill both the key and the value.
            var match = ResumeCodeRegex.Match(docNode.InnerHtml);
            if (!match.Success) return new KeyValuePair<string, string>(null, null);

            return new KeyValuePair<string, string>(match.Groups[1].Value, match.Groups[1].Value);
        }

        public string GetRecentCompany()
        {
            var node = docNode.SelectSingleNode("//dt[text()='公司名称：']/following-sibling::*[position()=1 and name()='dd']");

            return GetNodeTextOrNull(node);
        }

        public KeyValuePair<string, string> GetRecentIndustry()
        {
            var node = docNode.SelectSingleNode("//dt[text()='所在行业：']/following-sibling::*[position()=1 and name()='dd']");

            string tag = GetNodeTextOrNull(node);
            if (tag == null) return new KeyValuePair<string, string>(null, null);

            // Only an exact key match yields a code.
            if (!ParserHelper.IndustryDict.ContainsKey(tag)) return new KeyValuePair<string, string>(tag, null);

            return new KeyValuePair<string, string>(tag, ParserHelper.IndustryDict[tag]);
        }
        public KeyValuePair<string, string> GetRecentOccupation()
        {
            var node = docNode.SelectSingleNode("//dt[text()='所任职位：']/following-sibling::*[position()=1 and name()='dd']");

            string value = GetNodeTextOrNull(node);

            if (value == null)
            {
                return new KeyValuePair<string, string>(null, null);
            }

            // Scans the entries one by one. A found entry has Key equal to the non-null value, so
            // a default pair with both parts null can only mean no match.
            var pair = ParserHelper.OccupationDict.FirstOrDefault((KeyValuePair<string, string> r) => r.Key == value);

            if (pair.Key == null && pair.Value == null)
            {
                return new KeyValuePair<string, string>(value, null);
            }

            return new KeyValuePair<string, string>(value, pair.Value);
        }
        public List<KeyValuePair<string, string>> GetDesiredLocations()
        {
            var node = docNode.SelectSingleNode("//dt[text()='期望地点：']/following-sibling::*[position()=1 and name()='dd']");

            string localsStr = GetNodeTextOrNull(node);

            if (localsStr == null) return null;

            // Unlike GetDesiredIndustries, empty pieces are kept, so a trailing ";" passes an
            // empty string to ParseLocation.
            var locals = localsStr.Split(new[] { ';' });

            return locals.Select(item => ParserHelper.ParseLocation(item)).ToList();
        }
        public List<KeyValuePair<string, string>> GetDesiredOccupations()
        {
            var node = docNode.SelectSingleNode("//dt[text()='期望职位：']/following-sibling::*[position()=1 and name()='dd']");

            string occupationsStr = GetNodeTextOrNull(node);

            if (occupationsStr == null) return null;
            // Empty pieces are kept here too, so "A;;B" sends an empty string to ParseOccupation.
            var occupations = occupationsStr.Split(new[] { ';' });

            return occupations.Select(item => ParserHelper.ParseOccupation(item)).ToList();
        }

        public List<BrilavanResumeProject> GetProjects()
        {
            // Uses the same block layout and null-on-no-match rule as GetWorks.
            var nodes = docNode.SelectNodes("//h2[text()='项目经历：']/following-sibling::div[1]/div");
            if (nodes == null) return null;
            var res = new List<BrilavanResumeProject>();
            foreach (var node in nodes)
            {
                res.Add(ParseProject(node));
            }

            return res;
        }

        /// <summary>
        /// Project blocks share the work block layout: a date div, then a name div, then labeled dl
        /// entries read through GetExperienceAndProjectInnerText. Projects have no position
        /// sub-blocks.
        /// </summary>
        private BrilavanResumeProject ParseProject(HtmlNode node)
        {
            var project = new BrilavanResumeProject
                {
                    DateRange = ParserHelper.ParseDateRange(GetNodeTextOrNull(node.SelectSingleNode("self::div/div[1]"))),
                    ProjectName = GetNodeTextOrNull(node.SelectSingleNode("self::div/div[2]/div[1]")),
                    JobTitle = GetExperienceAndProjectInnerText(node, "项目职务："),
                    Company = GetExperienceAndProjectInnerText(node, "所在公司："),
                    Duty = GetExperienceAndProjectInnerText(node, "项目职责："),
                    Description = GetExperienceAndProjectInnerText(node, "项目描述："),
                    Performance = GetExperienceAndProjectInnerText(node, "项目业绩："),
                };
            return project;
        }
    }
}
