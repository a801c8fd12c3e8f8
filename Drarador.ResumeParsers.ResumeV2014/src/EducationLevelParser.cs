/*
 * Reads the education level as a DataView holding the shown text and its TextDicts.EducationLevel
 * code, or two empty strings when none is found. ParseEducationLevel uses the first 学历： field from
 * ResumeBasicInfoHelper. NewParseEducationLevel takes the fourth "<i></i>"-separated segment of
 * the basic-info block, which the age and gender parsers also split.
 */
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class EducationLevelParser
    {
        HtmlNode htmlNode;
        static readonly Regex RegeEducationLevel = new Regex(@"^学历：(.*?)$", RegexOptions.Compiled);

        public EducationLevelParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public DataView<string> ParseEducationLevel()
        {
            var fields =  ResumeBasicInfoHelper.GetFields(htmlNode);

            foreach(var field in fields)
            {
                var match = RegeEducationLevel.Match(field);
                if(match.Success)
                {
                    var value = match.Groups[1].Value;
                    var code = TextDicts.EducationLevel.FindCodeOrDefault(value, string.Empty);
                    return new DataView<string>(value, code);
                }
            }
            return new DataView<string>("", "");
        }
        public DataView<string> NewParseEducationLevel()
        {
            var node = htmlNode.SelectSingleNode("//*[@id='resume-detail-basic-info']/div[3]/div[2]");
            if(node == null)
            {
                return new DataView<string>("", "");
            }
            var res = node.InnerHtml.Split(new string[] { "<i></i>" }, System.StringSplitOptions.None);
            // At least four segments are needed. Segment 3 is used as is, untrimmed and possibly
            // containing markup, as both the shown text and the lookup key.
            if(res.Length > 3)
            {
                var value = res[3];
                var code = TextDicts.EducationLevel.FindCodeOrDefault(value, string.Empty);
                return new DataView<string>(value, code);
            }
            
            return new DataView<string>("", "");
        }
    }
}
