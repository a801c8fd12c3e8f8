/*
 * Reads a candidate's age from a resume page as an int, returning 0 whenever no age can be found
 * or parsed. ParseAge scans the label-prefixed fields that ResumeBasicInfoHelper extracts.
 * NewParseAge reads the second "<i></i>"-separated segment of the basic-info block, the same block
 * that the gender and education-level parsers split.
 */
using System.Text.RegularExpressions;

using HtmlAgilityPack;
namespace Drarador.ResumeParsers.ResumeV2014
{
    public class AgeParser
    {
        private HtmlNode htmlNode;

        public AgeParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        /// <summary>
        /// Stops at the first field that starts with 年龄：, so a later age field is never tried. The
        /// rest of that field must be a bare integer: 年龄：28 gives 28, but 年龄：28岁 gives 0.
        /// </summary>
        public int ParseAge()
        {
            foreach(string field in ResumeBasicInfoHelper.GetFields(htmlNode))
            {
                var match = LiveLocationRegex.Match(field);
                if(match.Success)
                {
                    int result;
                    if(!int.TryParse(match.Groups[1].Value, out result))
                    {
                        return 0;
                    }
                    return result;
                }
            }
            return 0;
        }
        public int NewParseAge()
        {
            var infoNode = htmlNode.SelectSingleNode("//*[@id='resume-detail-basic-info']/div[3]/div[2]");
            if(infoNode == null)
            {
                return 0;
            }
            var res = infoNode.InnerHtml.Split(new string[] { "<i></i>" }, System.StringSplitOptions.None);
            if(res.Length > 1)
            {
                // The pattern is tried first at the start of the segment and may match zero digits
                // there, so the age digits must open the segment: 28岁 gives 28, while a leading
                // space gives an empty match and therefore 0.
                var match = NewAgeRegex.Match(res[1]);
                if(match.Success)
                {
                    int result;
                    if(!int.TryParse(match.Groups[0].Value, out result))
                    {
                        return 0;
                    }
                    return result;
                }
            }
            return 0;
        }
        static readonly Regex LiveLocationRegex = new Regex(@"^年龄：(.*?)$", RegexOptions.Compiled);
        static readonly Regex NewAgeRegex = new Regex(@"\d*", RegexOptions.Compiled);
    }
}
