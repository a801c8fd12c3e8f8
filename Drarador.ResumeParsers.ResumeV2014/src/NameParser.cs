/*
 * Reads the candidate's name from the resume HTML. ParseName takes the value after the '姓名：' label
 * from the basic-info fields and treats a value of exactly six asterisks as no name. NewParseName
 * returns the first text node of the name-box heading, and both return an empty string when
 * nothing is found.
 */
using HtmlAgilityPack;
using System.Text.RegularExpressions;
namespace Drarador.ResumeParsers.ResumeV2014
{
    public class NameParser
    {
        HtmlNode htmlNode;
        public NameParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        static readonly Regex NameRegex = new Regex("^姓名：(.*?)$", RegexOptions.Compiled);
        public string ParseName()
        {
            string[] arr = ResumeBasicInfoHelper.GetFields(htmlNode);

            foreach (var field in arr)
            {
                Match match = NameRegex.Match(field);
                if (match.Success)
                {
                    if (match.Groups[1].Value == "******")
                    {
                        return string.Empty;
                    }
                    return match.Groups[1].Value;
                }
            }

            return string.Empty;
        }

        public string NewParseName()
        {
            var hn = htmlNode.SelectNodes("//*[@id='resume-detail-basic-info']/div[@class='basic-cont']/div[@class='name-box']/h4/text()");

            if (hn!=null)
            {
                // Only the first text node is used, and it is not trimmed.
                return hn[0].InnerText;
            }

            return string.Empty;
        }
    }
}
