/*
 * Builds the list of desired work locations, each paired with its TextDicts.Location code or an
 * empty code. The list is empty, not null, when nothing is found. ParseDesiredLocations reads
 * 期望地点： fields from ResumeBasicInfoHelper, and NewParseDesiredLocations splits the text of the
 * second div in the newer job-expectation block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class DesiredLocationParser
    {
        private HtmlNode htmlNode;
        static readonly Regex regex = new Regex(@"^期望地点：(.*?)$", RegexOptions.Compiled);

        public DesiredLocationParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public List<DataView<string>> ParseDesiredLocations()
        {
            var fields = ResumeBasicInfoHelper.GetFields(htmlNode);
            var results = new List<DataView<string>>();

            // Unlike the age and gender parsers, this loop does not stop at the first match, so
            // every 期望地点： field adds its names to the same list.
            foreach(var field in fields)
            {
                var match = regex.Match(field);
                if(match.Success)
                {
                    var names = match.Groups[1].Value.Split(new char[] { ';' });
                    if(!names.Any())
                    {
                        return results;
                    }
                    foreach(var name in names)
                    {
                        results.Add(new DataView<string>(name, TextDicts.Location.FindCodeOrDefault(name, "")));
                    }
                }
            }
            return results;
        }
        public List<DataView<string>> NewParseDesiredLocations()
        {
            var results = new List<DataView<string>>();

            var node = htmlNode.SelectSingleNode("//*[@id='resume-detail-job-exp-info']/div/div[2]");
            if(node != null)
            {
                // Accepts ';', '、' and the full-width '，' as separators, so 北京、上海 gives two names.
                var names = node.InnerText.Split(new char[] {';', '、', '，'});
                if(!names.Any())
                {
                    return results;
                }
                foreach(var name in names)
                {
                    var temp = name;
                    // Any name that starts with 北京 is reduced to 北京 before the lookup, so all such
                    // names are looked up as that one entry.
                    if(temp.StartsWith("北京"))
                    {
                        temp = "北京";
                    }
                    results.Add(new DataView<string>(temp, TextDicts.Location.FindCodeOrDefault(temp, "")));
                }
            }
            return results;
        }
    }
}
