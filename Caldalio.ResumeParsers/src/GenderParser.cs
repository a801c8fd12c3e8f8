/*
 * Takes the profile strings from UserInfo.GetUserInfo and returns the Gender mapped to the first
 * one that is a key of TextDictHelper.GenderDict. It returns null when the header line is missing,
 * empty or has no matching entry.
 */
using System.Collections.Generic;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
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
            UserInfo userInfo = new UserInfo();
            List<string> infos = userInfo.GetUserInfo(htmlNode);
            if (infos == null || infos.Count == 0)
            {
                return null;
            }

            // Entries are whitespace-free, so they match only dictionary keys written without
            // spaces.
            foreach (string info in infos)
            {
                if (TextDictHelper.GenderDict.ContainsKey(info))
                {
                    return TextDictHelper.GenderDict[info];
                }
            }

            return null;
        }
    }
}
