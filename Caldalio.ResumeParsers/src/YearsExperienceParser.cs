/*
 * Finds years of work experience in the older layout's user info lines. The first line, in order,
 * that consists wholly of a number followed by 年工作经验 gives that number; otherwise the result is
 * null.
 */
using System;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Caldalio.ResumeParsers
{
    public class YearsExperienceParser
    {
        private HtmlNode docNode;

        public YearsExperienceParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public int? ParseYearsExperience()
        {
            var userInfo = new UserInfo().GetUserInfo(docNode);
            if (userInfo == null || userInfo.Count == 0)
            {
                return null;
            }
            foreach (var item in userInfo)
            {
                var matchRes = TemplateRegex.Match(item);
                if (matchRes.Success)
                {
                    // Only digits are captured, so the value is never negative. A digit run beyond
                    // int range makes Convert.ToInt32 throw.
                    return Convert.ToInt32(matchRes.Groups[1].Value);
                }
            }

            return null;
        }

        private static Regex TemplateRegex = new Regex(@"^(\d+)年工作经验$", RegexOptions.Compiled);
    }
}
