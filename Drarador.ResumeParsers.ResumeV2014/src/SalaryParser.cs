/*
 * Reads the current monthly salary from a resume as a DataView pairing the matched text with its
 * integer amount. ParseSalary scans the fields from ResumeBasicInfoHelper.GetFields,
 * NewParseSalary reads one span in the job-experience section, and NewParseSalaryV2 takes one
 * piece of the basic-info block. Each returns ("", 0) when nothing is found.
 */
using System;
using HtmlAgilityPack;
using System.Text.RegularExpressions;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    /// <summary>
    /// 简历薪资解析器
    /// </summary>
    public class SalaryParser
    {
        /// <summary>
        /// Group 1 is the whole amount phrase and group 2 the digits, e.g. "目前薪资：8000元/月*12个月"
        /// gives text "8000元/月*12个月" and value 8000; digits beyond int range make Convert.ToInt32
        /// throw OverflowException.
        /// </summary>
        private static readonly Regex RegexSalary = new Regex(@"^目前薪资：((\d+)元/月\*12个月)$", RegexOptions.Compiled);

        private static readonly Regex newRegex = new Regex(@"(\d*)(?=k)", RegexOptions.Compiled);

        private static readonly Regex NewRegex = new Regex(@"\d+", RegexOptions.Compiled);

        private HtmlNode htmlNode;

        /// <summary>
        /// Initializes a new instance of the SalaryParser class.
        /// </summary>
        public SalaryParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public DataView<int> ParseSalary()
        {
            string[] basicInfos = ResumeBasicInfoHelper.GetFields(htmlNode);
            foreach (var basicInfo in basicInfos)
            {
                Match match = RegexSalary.Match(basicInfo);
                if (match.Success)
                {
                    return new DataView<int>(match.Groups[1].Value, Convert.ToInt32(match.Groups[2].Value));
                }
            }

            return new DataView<int>("", 0);
        }

        public DataView<int> NewParseSalary()
        {
            HtmlNode newSalaryNode = htmlNode.SelectSingleNode("//*[@id='resume-detail-job-exp-info']/div/div[2]/div[2]/div[2]/span");
            if (newSalaryNode != null)
            {
                Match match = RegexSalary.Match(newSalaryNode.InnerText);
                if (match.Success)
                {
                    return new DataView<int>(match.Groups[1].Value, Convert.ToInt32(match.Groups[2].Value));
                }
            }

            return new DataView<int>("", 0);
        }

        public DataView<int> NewParseSalaryV2()
        {
            HtmlNode basicInfoNode = htmlNode.SelectSingleNode("//*[@id='resume-detail-basic-info']/div[3]/div[2]");
            if (basicInfoNode == null)
            {
                return new DataView<int>("", 0);
            }
            string input = basicInfoNode.InnerHtml;
            // The block's HTML uses empty <i></i> elements as separators, and the salary is taken
            // from the sixth piece (index 5); the stored text is that raw piece, markup included.
            string[] strArr = input.Split(new string[] { "<i></i>" }, StringSplitOptions.None);
            if (strArr.Length >= 6)
            {
                // Only the first run of digits counts, e.g. a piece "abc12def34" yields 12;
                // TryParse turns an out-of-range number into the ("", 0) result instead of an
                // exception.
                Match match = NewRegex.Match(strArr[5]);
                int salary = 0;
                if (match.Success && Int32.TryParse(match.Groups[0].Value, out salary))
                {
                    return new DataView<int>(strArr[5], salary);
                }
            }

            return new DataView<int>("", 0);
        }
    }
}
