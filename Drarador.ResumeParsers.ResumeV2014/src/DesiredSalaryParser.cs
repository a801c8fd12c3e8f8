/*
 * Reads the expected monthly salary as a DataView holding the shown text and a DesiredSalary,
 * whose Amount is in yuan and which also carries the IsMianyi flag. ParseDesiredSalary matches
 * 期望月薪： fields from ResumeBasicInfoHelper, and NewParseDesiredSalary reads a span in the newer
 * job-expectation block. When nothing usable is found, both fall back to empty text, Amount 0 and
 * IsMianyi false.
 */
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class DesiredSalaryParser
    {
        HtmlNode htmlNode;
        static readonly Regex regex = new Regex(@"^期望月薪：[\n\r\s]*?(?:((\d+)元\/月)|(面议))$", RegexOptions.Compiled);
        static readonly Regex newRegex = new Regex(@"(\d*(?:\.\d+)?)(?=k)|面议", RegexOptions.Compiled);

        public DesiredSalaryParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public DataView<DesiredSalary> ParseDesiredSalary()
        {
            var fields = ResumeBasicInfoHelper.GetFields(htmlNode);
            foreach(var field in fields)
            {
                // Group 1 is the whole amount with its unit, group 2 is its digits and group 3 is
                // the 面议 alternative. For example, 期望月薪：8000元/月 gives Amount 8000 with the text
                // 8000元/月. Apart from leading whitespace, only 8000元/月 or 面议 may follow the label.
                var match = regex.Match(field);
                if(match.Success)
                {
                    var salary = new DesiredSalary { Amount = 0, IsMianyi = false };
                    if(match.Groups[3].Value.Equals("面议"))
                    {
                        salary.IsMianyi = true;
                        salary.Amount = 0;
                        return new DataView<DesiredSalary>(match.Groups[3].Value, salary);
                    }
                    else
                    {
                        salary.IsMianyi = false;
                        // Convert.ToInt32 throws an OverflowException if the digit run is larger
                        // than Int32 allows.
                        salary.Amount = System.Convert.ToInt32(match.Groups[2].Value);
                        return new DataView<DesiredSalary>(match.Groups[1].Value, salary);
                    }
                }
            }
            return new DataView<DesiredSalary>("", new DesiredSalary { Amount = 0, IsMianyi = false });
        }

        public DataView<DesiredSalary> NewParseDesiredSalary()
        {
            // The newer layout gives salary in thousands, for example "8k" or "8.5k". The Amount
            // holds yuan, as in the older layout: 8000 or 8500.
            var node = htmlNode.SelectSingleNode("//*[@id='resume-detail-job-exp-info']/div/div[2]/div[1]/div[2]/span");
            if(node != null)
            {
                 var salary = new DesiredSalary { Amount = 0, IsMianyi = false };
                 // The check uses the trimmed text, but the returned DataView keeps the untrimmed
                 // InnerText.
                 if(node.InnerText.Trim().Equals("面议"))
                 {
                     salary.IsMianyi = true;
                     salary.Amount = 0;
                     return new DataView<DesiredSalary>(node.InnerText, salary);
                 }
                 // The pattern can match an empty string ahead of 'k'. Such a match is skipped, since
                 // Convert.ToDecimal throws a FormatException on an empty string.
                 var match = newRegex.Match(node.InnerText);
                 if(match.Success && match.Groups[1].Value.Length > 0)
                 {
                     salary.IsMianyi = false;
                     // Group 0 equals group 1 because the lookahead for k consumes nothing. The
                     // first match wins, so 8k-10k gives 8000, and the int cast truncates, so
                     // 8.3333k gives 8333.
                     salary.Amount = (int)(System.Convert.ToDecimal(match.Groups[0].Value, System.Globalization.CultureInfo.InvariantCulture) * 1000);
                     return new DataView<DesiredSalary>(match.Groups[0].Value, salary);
                 }
             }
             return new DataView<DesiredSalary>("", new DesiredSalary { Amount = 0, IsMianyi = false });
        }
    }
}
