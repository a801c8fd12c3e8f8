/*
 * Reads years of work experience as a DataView of matched text and integer. ParseYearsExperiences
 * scans the fields from ResumeBasicInfoHelper.GetFields; NewParseYearsExperiences reads the fifth
 * <i></i>-separated piece of the same basic-info block whose sixth piece
 * SalaryParser.NewParseSalaryV2 reads. Both return ("", 0) when nothing matches.
 */
using System;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    /// <summary>
    /// 简历工作年限解析器
    /// </summary>
    public class YearsExperiencesParser
    {
        /// <summary>
        /// E.g. "工作年限：5年以上" gives text "5年以上" and value 5; a field with extra text before or after
        /// fails the anchored match.
        /// </summary>
        private static readonly Regex regex = new Regex(@"^工作年限：((\d+)年以上)$", RegexOptions.Compiled);

        private static readonly Regex NewRegex = new Regex(@"\d+", RegexOptions.Compiled);

        private HtmlNode htmlNode;

        /// <summary>
        /// Initializes a new instance of the YearsExperiencesParser class.
        /// </summary>
        public YearsExperiencesParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public DataView<int> ParseYearsExperiences()
        {
            string[] basicInfos = ResumeBasicInfoHelper.GetFields(htmlNode);
            foreach (var basicInfo in basicInfos)
            {
                Match match = regex.Match(basicInfo);
                if (match.Success)
                {
                    return new DataView<int>(match.Groups[1].Value, Convert.ToInt32(match.Groups[2].Value));
                }
            }


            return new DataView<int>("", 0);
        }

        public DataView<int> NewParseYearsExperiences()
        {
            HtmlNode infoNode = htmlNode.SelectSingleNode("//*[@id='resume-detail-basic-info']/div[3]/div[2]");
            if (infoNode == null)
            {
                return new DataView<int>("", 0);
            }
            string input = infoNode.InnerHtml;
            string[] strArr = input.Split(new string[] { "<i></i>" }, StringSplitOptions.None);
            // Length > 4 guarantees index 4 exists; the first digit run in that piece is the
            // value, and the raw piece, markup included, is kept as the text.
            if (strArr.Length > 4)
            {
                Match match = NewRegex.Match(strArr[4]);
                int years = 0;
                if (match.Success && Int32.TryParse(match.Groups[0].Value, out years))
                {
                    return new DataView<int>(strArr[4], years);
                }
            }

            return new DataView<int>("", 0);
        }
    }
}
