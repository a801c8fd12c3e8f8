/*
 * Builds the list of desired industries, pairing each name with its TextDicts.Industry code, or
 * with an empty code when the name is not found. ParseDesiredIndustries reads the career-goals
 * cell through CareerGoalsHelper, and NewParseDesiredIndustries reads each span of the newer
 * job-expectation block. Both return an empty list, never null, when nothing is found.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class DesiredIndustryParser
    {
        private HtmlNode htmlNode;
        static readonly Regex regex = new Regex(@"^期望行业：(.*?)$", RegexOptions.Compiled);

        public DesiredIndustryParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public List<DataView<string>> ParseDesiredIndustries()
        {
            var results = new List<DataView<string>>();

             var content = new CareerGoalsHelper(htmlNode).GetContent("期望行业：");
             if(string.IsNullOrWhiteSpace(content))
             {
                 return results;
             }

             // Names are kept untrimmed, and a trailing ';' yields an empty name that is still
             // added; for example, IT;金融; gives three entries.
             var industryNames = content.Split(new char[] { ';' });
             if(!industryNames.Any())
             {
                 return results;
             }
             foreach(var name in industryNames)
             {
                 results.Add(new DataView<string>(name, TextDicts.Industry.FindCodeOrDefault(name, "")));
             }
            return results;
        }    
        public List<DataView<string>> NewParseDesiredIndustries()
        {
            var results = new List<DataView<string>>();

            var lst = htmlNode.SelectNodes("//*[@id='resume-detail-job-exp-info']/div/div[3]/span");
            if(lst != null)
            {
                foreach(var node in lst)
                {
                    // The span's InnerHtml serves as both the shown text and the lookup key, so
                    // any markup or whitespace inside the span becomes part of the key.
                    results.Add(new DataView<string>(node.InnerHtml, TextDicts.Industry.FindCodeOrDefault(node.InnerHtml, "")));
                }
            }
            return results;
        }
    }
}
