/*
 * Reads the current salary from the job-intention table through ZhuangtaiYixiangHelper and parses
 * it with a fixed pattern into a Salary. It returns null for a blank value, the withheld marker,
 * or text that does not fit the pattern.
 */
using HtmlAgilityPack;
using Caldalio.Model;
using System.Text.RegularExpressions;

namespace Caldalio.ResumeParsers
{
    public class SalaryParser
    {
        private static readonly string[] BaomiText = new string[] { "保密" };
        /// <summary>
        /// The four capture groups are digit runs, in order: monthly pay, months paid, yearly bonus
        /// and yearly total.
        /// </summary>
        private static readonly Regex SalaryRegex = new Regex(@"月薪（税前）：(\d+)\s*元\s*\*\s*(\d+)\s*个月\s*奖金/补助（税前）：(\d+)\s*元\/年\s*目前年薪总额\s*（税前）：(\d+)\s*元（人民币）", RegexOptions.Compiled | RegexOptions.Singleline);

        private HtmlNode docNode;

        public SalaryParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public Salary ParseSalary()
        {
            ZhuangtaiYixiangHelper zhuangtaiHelper = new ZhuangtaiYixiangHelper(docNode);
            string salaryStr = zhuangtaiHelper.Get("目前状态", "目前薪资：");
            // Only an exact, whole-value match against an entry of BaomiText counts as withheld;
            // other text falls through to the regex.
            if (string.IsNullOrWhiteSpace(salaryStr) || System.Linq.Enumerable.Contains(BaomiText, salaryStr))
            {
                return null;
            }

            Match match = SalaryRegex.Match(salaryStr);
            if (!match.Success)
            {
                return null;
            }

            // Group 1 is monthly pay, group 2 the number of months and group 3 the bonus.
            // Convert.ToInt32 throws OverflowException for digit runs beyond the int range.
            return new Salary()
            {
                Bonus = System.Convert.ToInt32(match.Groups[3].Value),
                MonthlySalary = System.Convert.ToInt32(match.Groups[1].Value),
                SalaryTimes = System.Convert.ToInt32(match.Groups[2].Value)
            };
        }
    }
}
