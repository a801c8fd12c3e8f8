/*
 * Reads the desired monthly salary range from the intention block into a SalaryParseDTO holding
 * its lower and upper bounds. ParseDesiredSalaryMin and ParseDesiredSalary each call Salary again,
 * so the HTML is searched once per call.
 */
using HtmlAgilityPack;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class SalaryParseDTO
    { 
        public int SalaryFrom { get; set; }
        public int SalaryTo { get; set; }
    }

    public class DesiredSalaryParser
    {
        private HtmlNode docNode;

        public DesiredSalaryParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public SalaryParseDTO Salary()
        {
            var pnodes = this.docNode.SelectNodes("//div[@class='resume-item'][1]/p");
            if (pnodes == null)
            {
                return null;
            }
            foreach (var pnode in pnodes)
            {
                var snodes = pnode.ChildNodes.Where(m => m.Name == "span").ToList();
                // The first paragraph with the salary label decides the result: if its value does
                // not fit the pattern, null is returned without looking at later paragraphs.
                if (snodes.Count == 2 && snodes[0].InnerText.Contains("期望薪资"))
                {
                    var match = SalaryRegex.Match(snodes[1].InnerText);
                    if (!match.Success)
                    {
                        return null;
                    }
                    // Convert.ToInt32 throws OverflowException for a digit run beyond the int
                    // range.
                    return new SalaryParseDTO() { 
                    SalaryFrom=Convert.ToInt32(match.Groups[1].Value),
                    SalaryTo = Convert.ToInt32(match.Groups[2].Value)
                    };
                }
            }
            return null;
        }
        public Nullable<int> ParseDesiredSalaryMin()
        {
            return Salary()?.SalaryFrom;
        }
        public Nullable<int> ParseDesiredSalary()
        {
            return Salary()?.SalaryTo;
        }

        /// <summary>
        /// Anchored only at the end, so "约8000-12000元/月" yields SalaryFrom 8000 and SalaryTo 12000.
        /// A value without the numeric range and unit does not match.
        /// </summary>
        private static readonly Regex SalaryRegex = new Regex(@"(\d+)-(\d+)元/月$", RegexOptions.Compiled);
    }
}
