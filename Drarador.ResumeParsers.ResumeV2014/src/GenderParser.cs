/*
 * Reads the gender as a DataView of the shown text and its TextDicts.Gender code, falling back to
 * two empty strings. ParseGender uses the first 性别： field from ResumeBasicInfoHelper, and
 * NewParseGender takes the text before the first "<i></i>" in the basic-info block.
 */
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class GenderParser
    {
        private HtmlNode htmlNode;
        static readonly Regex regex = new Regex(@"^性别：(.*?)$", RegexOptions.Compiled);

        public GenderParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public DataView<string> ParseGender()
        {
            var fields = ResumeBasicInfoHelper.GetFields(htmlNode);
            foreach(var field in fields)
            {
                var match = regex.Match(field);
                if(match.Success)
                {
                    return new DataView<string>(match.Groups[1].Value, TextDicts.Gender.FindCodeOrDefault(match.Groups[1].Value, ""));
                }
            }
            return new DataView<string>("", "");
        }
        public DataView<string> NewParseGender()
        {
            // The null-conditional operator leaves res null when the basic-info node is missing,
            // and that case ends in the empty result below.
            var res = htmlNode.SelectSingleNode("//*[@id='resume-detail-basic-info']/div[3]/div[2]")?.InnerHtml.Split(new string[] { "<i></i>" }, System.StringSplitOptions.None);
            if(res != null && res.Length > 0)
            {
                return new DataView<string>(res[0], TextDicts.Gender.FindCodeOrDefault(res[0], ""));
            }
            
            return new DataView<string>("", "");
        }
    }
}
