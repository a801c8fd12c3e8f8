/*
 * Picks the gender from the update-format user info lines by exact lookup in
 * TextDictHelper.GenderDict. The first matching line wins, and null means there was no info or no
 * match.
 */
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class GenderParser
    {
        private HtmlNode htmlNode;

        public GenderParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public Gender ParseGender()
        {
            var userInfo = new UserInfo().GetUpdateUserInfo(htmlNode, true);
            if (userInfo == null || userInfo.Count == 0)
            {
                return null;
            }
            foreach (var item in userInfo)
            {
                if (TextDictHelper.GenderDict.ContainsKey(item))
                {
                    return TextDictHelper.GenderDict[item];
                }
            }

            return null;
        }
    }
}
