using System;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    /// <summary>
    /// Parses one education entry. The node passed in is the root of a separate document that holds
    /// only this entry, so the // XPaths cannot reach other entries.
    /// </summary>
    public class EducationExperienceItemParser
    {
        private HtmlNode htmlNode;

        static readonly Regex DateRangeRegex = new Regex(@"（(\d+).(\d+)\s*-\s*(?:(\d+).(\d+)|至今)）", RegexOptions.Compiled);
        static readonly Regex NewDateRangeRegex = new Regex(@"(\d+).(\d+)\s*-\s*(?:(\d+).(\d+)|至今)", RegexOptions.Compiled);
        static readonly Regex RegexMajorName = new Regex(@"专业：(.*)", RegexOptions.Compiled);

        public EducationExperienceItemParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        internal EducationExperience ParseEducationExperienceItem()
        {
            var result = new EducationExperience();
            result.DateRange = ParseDataRange();
            result.SchoolName = ParseSchoolName();
            result.MajorName = ParseMajorName();
            result.EducationLevel = ParseEducationLevel();
            return result;
        }

        internal EducationExperience NewParseEducationExperienceItem()
        {
            var result = new EducationExperience();
            result.DateRange = NewParseDataRange();
            result.SchoolName = NewParseSchoolName().NoHTML();
            result.MajorName = NewParseMajorName().NoHTML();
            result.EducationLevel = NewParseEducationLevel();
            // UnifiedAdmission is set only when the entry text contains 统招 and not 非统招. Otherwise it
            // keeps its default value.
            if(htmlNode.InnerText.Contains("统招") && !htmlNode.InnerText.Contains("非统招"))
            {
                result.UnifiedAdmission = true;
            }
            return result;
        }

        private DataView<string> NewParseEducationLevel()
        {
            var node = htmlNode.SelectSingleNode("//div[2]/div[1]/span[3]");
            if(node == null)
            {
                return new DataView<string>(string.Empty, string.Empty);
            }
            // All whitespace is removed before the split, so "本科 | 计算机" gives "本科".
            string[] strarray = node.InnerText.Replace("\r\n", string.Empty)
                                              .Replace("\n", string.Empty)
                                              .Replace("\r", string.Empty)
                                              .Replace(" ", "")
                                              .Replace("\t", string.Empty)
                                              .Split(new char[] { '|' });
            return new DataView<string>(strarray[0], TextDicts.EducationLevel.FindCodeOrDefault(strarray[0], string.Empty));
        }

        private DataView<string> ParseEducationLevel()
        {
            var node = htmlNode.SelectSingleNode("//li/div[2]//p[contains(@class,'degree')]");
            if(node == null)
            {
                return new DataView<string>(string.Empty, string.Empty);
            }
            // The degree paragraph is "level|major", and the first part is the level.
            string[] strarray = node.InnerText.Replace("\r\n", string.Empty)
                                              .Replace("\n", string.Empty)
                                              .Replace("\r", string.Empty)
                                              .Replace(" ", "")
                                              .Replace("\t", string.Empty)
                                              .Split(new char[] { '|' });
            return new DataView<string>(strarray[0], TextDicts.EducationLevel.FindCodeOrDefault(strarray[0], string.Empty));
        }

        private string NewParseMajorName()
        {
            var node = htmlNode.SelectSingleNode("//div[2]/div[1]/span[2]");
            if(node == null)
            {
                return string.Empty;
            }
            return DraradorUtilities.FixHtmlCodes(node.InnerText.Replace("\r\n", string.Empty)
                                                              .Replace("\n", string.Empty)
                                                              .Replace("\r", string.Empty)
                                                              .Replace(" ", "")
                                                              .Replace("\t", ""));
        }

        private string ParseMajorName()
        {
            var node = htmlNode.SelectSingleNode("//li/div[2]//p[contains(@class,'degree')]");
            if(node == null)
            {
                return string.Empty;
            }
            // An empty major is returned when the degree text has no '|' separator.
            return DraradorUtilities.FixHtmlCodes(node.InnerText.Replace("\r\n", string.Empty)
                                                              .Replace("\n", string.Empty)
                                                              .Replace("\r", string.Empty)
                                                              .Replace(" ", "")
                                                              .Replace("\t", "")
                                                              .Split(new char[] { '|' }).ElementAtOrDefault(1) ?? string.Empty);
        }

        private string NewParseSchoolName()
        {
            var info = (htmlNode.SelectSingleNode("//div[2]/div[1]/span[1]")).GetTrimedInnerTextOrDefault(string.Empty)
                                                                            .Replace("\r\n", string.Empty)
                                                                            .Replace("\n", string.Empty)
                                                                            .Replace("\r", string.Empty);
            // The older bracketed pattern （…） is used here. The newer layout keeps the date in a
            // separate span, so the removal likely does nothing.
            return DateRangeRegex.Replace(info, string.Empty);
        }

        private string ParseSchoolName()
        {
            var info = (htmlNode.SelectSingleNode("//li/div[2]/p[1]")).GetTrimedInnerTextOrDefault(string.Empty)
                                                                            .Replace("\r\n", string.Empty)
                                                                            .Replace("\n", string.Empty)
                                                                            .Replace("\r", string.Empty);
            return DateRangeRegex.Replace(info, string.Empty);
        }

        private DataView<DateRange> NewParseDataRange()
        {
            var info = (htmlNode.SelectSingleNode("//div[2]/div[1]/span[@class='school-time']")).GetTrimedInnerTextOrDefault(string.Empty)
                                                                           .Replace("\r\n", string.Empty)
                                                                           .Replace("\n", string.Empty)
                                                                           .Replace("\r", string.Empty);
            // Spaces are removed and " - " is put back, so "2010.9- 2014.7" becomes "2010.9 -
            // 2014.7", the form DateRangeHelper expects. When nothing matches, the input is empty
            // and the result is null.
            var input = NewDateRangeRegex.Match(info).ToString().Replace("\t", string.Empty).Replace(" ", string.Empty).Replace("-", " - ");
            var result = DateRangeHelper.Parse(input);
            return new DataView<DateRange>(input, result);
        }
        private DataView<DateRange> ParseDataRange()
        {
            var info = (htmlNode.SelectSingleNode("//li/div[2]/p[1]")).GetTrimedInnerTextOrDefault(string.Empty)
                                                                           .Replace("\r\n", string.Empty)
                                                                           .Replace("\n", string.Empty)
                                                                           .Replace("\r", string.Empty);
            // The match includes the full-width brackets, which DateRangeHelper.Parse ignores
            // because its regex is not anchored.
            var input = DateRangeRegex.Match(info).ToString().Replace("\t", string.Empty).Replace(" ", string.Empty).Replace("-", " - ");
            var result = DateRangeHelper.Parse(input);
            return new DataView<DateRange>(input, result);
        }
    }
}
