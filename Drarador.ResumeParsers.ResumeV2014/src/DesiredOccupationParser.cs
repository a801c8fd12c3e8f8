/*
 * Builds the list of desired positions, each paired with its TextDicts.Job code or an empty code;
 * the list is empty, not null, when nothing is found. ParseDesiredOccupations reads 期望职位： fields
 * through ResumeBasicInfoHelper, and NewParseDesiredOccupations reads a single span in the newer
 * job-expectation block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class DesiredOccupationParser
    {
        HtmlNode htmlNode;
        static readonly Regex regex = new Regex(@"^期望职位：(.*?)$", RegexOptions.Compiled);

        public DesiredOccupationParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public List<DataView<string>> ParseDesiredOccupations()
        {
            var fields = ResumeBasicInfoHelper.GetFields(htmlNode);
            var results = new List<DataView<string>>();

            // Every matching field adds to the list. Names are split on ';' only and kept
            // untrimmed, so "Java; C#" gives a second name with a leading space.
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
                        results.Add(new DataView<string>(name, TextDicts.Job.FindCodeOrDefault(name, "")));
                    }
                }
            }
            return results;
        }
        public List<DataView<string>> NewParseDesiredOccupations()
        {
            var results = new List<DataView<string>>();

            // SelectSingleNode returns the first span in document order that fits this path, and
            // that span may sit under any child div of the block; its text is then split on ';'
            // only.
            var node = htmlNode.SelectSingleNode("//*[@id='resume-detail-job-exp-info']/div/div/span");
            if(node != null)
            {
                var names = node.InnerText.Split(new char[] {';'});
                if(!names.Any())
                {
                    return results;
                }
                foreach(var name in names)
                {
                    results.Add(new DataView<string>(name, TextDicts.Job.FindCodeOrDefault(name, "")));
                }
            }
            return results;
        }
    }
}
