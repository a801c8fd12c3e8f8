/*
 * Derives the current living location from the update-format user info lines. The first line
 * matching SpaceRegex is trimmed and split on single spaces. Its second token is then searched for
 * inside the keys of TextDictHelper.LocationDict.
 */
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Caldalio.Model;
using System.Linq;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class LivingLocationParser
    {
        private HtmlNode docNode;

        public LivingLocationParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public Location ParseLivingLocation()
        {
            var ssv = new UserInfo();
            var userInfo = ssv.GetUpdateUserInfo(docNode,false);
            if (userInfo == null || userInfo.Count == 0)
            {
                return null;
            }
            foreach (var item in userInfo)
            {
                var matchRes = SpaceRegex.Match(item);
                if (matchRes.Success)
                {
                    string[] location = item.Trim().Split(' ');
                    // A matching line with a single token is skipped. A line with two or more
                    // tokens ends the search and returns null when no key contains the token.
                    if (location.Length > 1)
                    {
                        if (TextDictHelper.LocationDict.Any(x=> x.Key.Contains(location[1])))
                        {
                            // This is a substring match, not equality. When several keys contain
                            // the token, the first in dictionary enumeration order wins.
                            var result = TextDictHelper.LocationDict.FirstOrDefault(x => x.Key.Contains(location[1]));
                            return result.Value;
    
                        }
                            
                            return null;
                    }

                }
            }

            return null;
        }

        private static Regex SpaceRegex = new Regex(@"^.+现居*", RegexOptions.Compiled);
    }
}
