/*
 * Finds the education level among the update-format user info lines. The first line, in order,
 * that is an exact key of TextDictHelper.EducationalStatusDict gives the EducationalStatus. Null
 * is returned when the lines are missing, empty or none match.
 */
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class EducationalStatusParser
    {
        private HtmlNode htmlNode;

        public EducationalStatusParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public EducationalStatus ParseEducationalStatus()
        {
            var userInfo = new UserInfo().GetUpdateUserInfo(htmlNode, true);
            if (userInfo == null || userInfo.Count == 0)
            {
                return null;
            }
            foreach (var item in userInfo)
            {
                if (TextDictHelper.EducationalStatusDict.ContainsKey(item))
                {
                    return TextDictHelper.EducationalStatusDict[item];
                }
            }

            return null;
        }
    }
}
