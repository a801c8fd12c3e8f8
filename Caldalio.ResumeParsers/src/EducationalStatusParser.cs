/*
 * Takes the short profile strings that UserInfo.GetUserInfo pulls from the resume header and
 * returns the educational status mapped to the first one found in
 * TextDictHelper.EducationalStatusDict. It returns null when the header line is missing or empty,
 * or when no string matches.
 */
using System.Collections.Generic;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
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
            UserInfo userInfo = new UserInfo();
            List<string> infos = userInfo.GetUserInfo(htmlNode);
            if (infos == null || infos.Count == 0)
            {
                return null;
            }

            // Strings are checked in page order, so if two entries match, the earlier one wins.
            foreach (string info in infos)
            {
                if (TextDictHelper.EducationalStatusDict.ContainsKey(info))
                {
                    return TextDictHelper.EducationalStatusDict[info];
                }
            }

            return null;
        }
    }
}
