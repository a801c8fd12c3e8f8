/*
 * Reads one job-experience table of a resume into a JobExperience; ParseJobExperience calls one
 * method per field. Each XPath starts at self::table, so the node passed to the constructor is
 * expected to be the job's table element. Title and date range come from the job-list-title div,
 * and department and report-to come from the second row's header. Duty and performance texts come
 * from cells labeled in Chinese, and missing nodes fall back to the empty-string defaults passed
 * to HtmlNodeUtilities.
 */
using System;
using HtmlAgilityPack;
using System.Text.RegularExpressions;
using Drarador.Model;
namespace Drarador.ResumeParsers.ResumeV2014
{
    public class JobExperienceParser
    {
        HtmlNode htmlNode;

        public JobExperienceParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public Drarador.Model.JobExperience ParseJobExperience()
        {
            return new JobExperience
            {
                JobTitle = ParseJobTitle(),
                DateRange = ParseDateRange(),
                DutyDescription = ParseDutyDescription(),
                Department = ParseDepartment(),
                ReportTo = ParseReportTo(),
                PerformanceDescription = ParsePerformanceDescription()
            };
        }

        public string ParsePerformanceDescription()
        {
            return DraradorUtilities.FixHtmlCodes(
                  HtmlNodeUtilities.GetInnerParagraphTextOrDefault(htmlNode.SelectSingleNode("self::table//tr[th[text()='工作业绩：']]/td"), string.Empty).Trim());
        }

        public string ParseReportTo()
        {
            return DraradorUtilities.FixHtmlCodes(GetTr2ByRegex(RegexReportTo));
        }

        public string ParseDepartment()
        {
            return DraradorUtilities.FixHtmlCodes(GetTr2ByRegex(RegexDepartment));
        }
        /// <summary>
        /// Both patterns capture everything after the full-width colon label to the end of a
        /// segment, and GetTr2ByRegex returns that group 1.
        /// </summary>
        static readonly Regex RegexReportTo = new Regex("汇报对象：(.*)", RegexOptions.Compiled);
        static readonly Regex RegexDepartment = new Regex("所在部门：(.*)", RegexOptions.Compiled);
        /// <summary>
        /// Splits the second row's two-column header on a non-breaking space, pipe, non-breaking
        /// space sequence and returns group 1 of the first segment the regex matches, or an empty
        /// string. For example, a header "所在部门：A | 汇报对象：B" with non-breaking spaces around the pipe
        /// gives "A" for RegexDepartment and "B" for RegexReportTo.
        /// </summary>
        public string GetTr2ByRegex(Regex regex)
        {
            var Wrappers = HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode("self::table//tr[2]/th[@colspan='2']"), string.Empty)
                .Split(new string[] { "\u00A0|\u00A0" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var Wrapper in Wrappers)
            {
                var match = regex.Match(Wrapper);
                if (match.Success)
                {
                    return match.Groups[1].Value;
                }
            }


            return string.Empty;
        }

        public string ParseDutyDescription()
        {
            // Unlike the performance XPath, contains() accepts any header whose text includes the
            // label, and the value is that header's following td sibling.
            var dutyNode = htmlNode.SelectSingleNode("self::table//tr/th[contains(text(),'工作职责和业绩：')]/following-sibling::td");
            return DraradorUtilities.FixHtmlCodes(HtmlNodeUtilities.GetInnerParagraphTextOrDefault(dutyNode, string.Empty).Trim());
        }

        public DataView<DateRange> ParseDateRange()
        {
            var dateRangeNode = htmlNode.SelectSingleNode("self::table//div[@class='job-list-title']/span[1]");

            // A missing date span returns a default-constructed DataView without calling
            // DateRangeHelper.
            if (null == dateRangeNode)
                return new DataView<DateRange> { };

            var value = HtmlNodeUtilities.GetTrimedInnerTextOrDefault(dateRangeNode, string.Empty);

            DateRange dateRange = DateRangeHelper.Parse(value);
            // The raw text is kept alongside the parsed range.
            return new DataView<DateRange>(value, dateRange);
        }

        public string ParseJobTitle()
        {
            return DraradorUtilities.FixHtmlCodes(HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode("self::table//div[@class='job-list-title']/strong[1]"), string.Empty)
                );
        }

    }

}
