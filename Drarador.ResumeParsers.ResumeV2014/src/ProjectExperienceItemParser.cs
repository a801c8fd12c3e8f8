/*
 * Builds one ProjectExperience from the HTML of a single project entry in one of two layouts.
 * ParseProjectExperienceItem reads a table whose rows are labeled by th text, and
 * NewParseProjectExperienceItem reads rd-info div columns whose titles contain a label. The XPaths
 * start with //, so they search the whole document the node belongs to; ProjectExperienceParser
 * gives each entry its own document, which keeps one project from matching another. Old-layout
 * texts pass through Utilities2.SanitizeXmlString and new-layout texts through NoHTML, and missing
 * nodes give empty strings.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using Drarador.Model;
using Jalnenex.HeadHunter.FrameWork;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class ProjectExperienceItemParser
    {
        HtmlNode htmlNode;
        public ProjectExperienceItemParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        internal ProjectExperience ParseProjectExperienceItem()
        {
            return new ProjectExperience
            {
                ProjectName = ParseProjectName(),
                CompanyName = ParseCompanyName(),
                JobTitle = ParseJobTitle(),
                DateRange = ParseDateRange(),
                Description = Utilities2.SanitizeXmlString(ParseDescription()),
                DutyDescription = Utilities2.SanitizeXmlString(ParseDutyDescription()),
                PerformanceDescription = Utilities2.SanitizeXmlString(ParsePerformanceDescription())
            };
        }
        /// <summary>
        /// Company name and date range come from fixed positions, while job title and the three
        /// descriptions are found by their title labels through NewParseCommon.
        /// </summary>
        internal ProjectExperience NewParseProjectExperienceItem()
        {
            return new ProjectExperience
            {
                ProjectName = NewParseProjectName().NoHTML(),
                CompanyName = NewParseCompanyName(),
                JobTitle = NewParseCommon("项目职务").NoHTML(),
                DateRange = NewParseDateRange(),
                Description =NewParseCommon("项目描述").NoHTML(),
                DutyDescription = NewParseCommon("项目职责").NoHTML(),
                PerformanceDescription = NewParseCommon("项目业绩").NoHTML()
            };
        }
        /// <summary>
        /// Returns the value of the first column whose title contains name, so the label need not
        /// match exactly: "项目职务" matches a title "项目职务：". If no column matches, or the matching
        /// title has no following element, the result is an empty string.
        /// </summary>
        public string NewParseCommon(string name)
        {
            var nodes = htmlNode.SelectNodes("//div[@class='rd-info-tpl-item-cont']/div[@class='rd-info-row']/div[@class='rd-info-col']");

            if (nodes == null)
            {
                return string.Empty;
            }

            foreach (var item in nodes)
            {
                var node = item.SelectSingleNode("div[@class='rd-info-col-title']");
                if (node != null)
                {
                    if (node.InnerText.Contains(name))
                    {
                        // The value column is the title's next element sibling; whitespace text
                        // nodes between them are skipped.
                        var dn = node.SelectSingleNode("following-sibling::*[1]");
                        if (dn == null)
                        {
                            return string.Empty;
                        }

                        // The paragraph text is trimmed before HTML codes are fixed.
                        return DraradorUtilities.FixHtmlCodes(HtmlNodeUtilities.GetInnerParagraphText(dn).Trim());
                    }

                }
            }

            return string.Empty;
        }

        string ParsePerformanceDescription()
        {
            return GetField("项目业绩：");
        }
        string NewParsePerformanceDescription()
        {
            // The lookup is position-based, taking the span in the second column of the fifth
            // rd-info row.
            return HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode(@"//div[@class='rd-info-tpl-item-cont']/div[5]/div/div[2]/span"), string.Empty);
        }

        string ParseDutyDescription()
        {
            return GetField("项目职责：");
        }
        string NewParseDutyDescription()
        {
            return HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode(@"//div[@class='rd-info-tpl-item-cont']/div[4]/div/div[2]/span"), string.Empty);
        }

        string ParseDescription()
        {
            return GetField("项目简介：");
        }


        string NewParseDescription()
        {
            return HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode(@"//div[@class='rd-info-tpl-item-cont']/div[3]/div/div[2]/span"), string.Empty);
        }

        DataView<DateRange> ParseDateRange()
        {
            // The date comes from the first span inside any div of the entry's document. All
            // whitespace is removed and each '-' is padded with spaces, so "2012.01 -\n 2013.06"
            // becomes "2012.01-2013.06" and then "2012.01 - 2013.06" before DateRangeHelper parses
            // it.
            var value = HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode(@"//div/span"), string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty).Replace(" ", string.Empty).Replace("-", " - ");

            DateRange dateRange = DateRangeHelper.Parse(value);
            return new DataView<DateRange>(value, dateRange);
        }
        DataView<DateRange> NewParseDateRange()
        {
            // This uses the same normalization as ParseDateRange, applied to the rd-project-time
            // span.
            var value = HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode("//div[@class='rd-project-info-head']/span[@class='rd-project-time']"), string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty).Replace(" ", string.Empty).Replace("-", " - ");

            DateRange dateRange = DateRangeHelper.Parse(value);
            return new DataView<DateRange>(value, dateRange);
        }

        string ParseJobTitle()
        {
            return GetField("项目职务：");
        }

        string ParseCompanyName()
        {
            return GetField("所在公司：");
        }
        string NewParseCompanyName()
        {
            return HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode(@"//div[@class='rd-info-tpl-item-cont']/div[2]/div/div[2]/span"), string.Empty);
        }
        string NewParseJobTitle()
        {
            return HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode(@"//div[@class='rd-info-tpl-item-cont']/div[1]/div/div[2]/span"), string.Empty);
        }
        /// <summary>
        /// Finds the td of a row whose th text equals title exactly, including the full-width
        /// colon, and returns its paragraph text with the Prefix trim option. An absent row gives
        /// an empty string.
        /// </summary>
        string GetField(string title)
        {
            return DraradorUtilities.FixHtmlCodes(HtmlNodeUtilities.GetInnerParagraphTextOrDefault(htmlNode.SelectSingleNode("//tr[th/text()='" + title + "' and td]/td"), string.Empty, HtmlNodeUtilities.StringTrimOption.Prefix));
        }

        string ParseProjectName()
        {
            // The project name is the first strong element under a first cell of a first row.
            return HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode(@"//tr[1]/td[1]//strong"), string.Empty);
        }
        string NewParseProjectName()
        {
            return HtmlNodeUtilities.GetTrimedInnerTextOrDefault(htmlNode.SelectSingleNode(@"//div[@class='rd-project-name']/h5"), string.Empty);
        }
    }
}
