/*
 * Extracts a birth year and month from the resume's user-info strings, which come from
 * UserInfo.GetUserInfo. It returns the first string that is exactly a year-month value, or null
 * when there are no strings or none fits.
 */
using HtmlAgilityPack;
using System;
using System.Text.RegularExpressions;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class BirthdayParser
    {
        private HtmlNode docNode;

        public BirthdayParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public YearMonth ParseBirthday()
        {
            var userInfoCategory = new UserInfo();
            var userInfos = userInfoCategory.GetUserInfo(docNode);
            if (userInfos == null || (userInfos.Count == 0))
            {
                return null;
            }
            foreach (var item in userInfos)
            {
                var match = BirthdayRegex.Match(item);
                if (match.Success)
                {
                    return new YearMonth(Convert.ToInt32(match.Groups[1].Value), Convert.ToInt32(match.Groups[2].Value));
                }
            }
            return null;
        }

        /// <summary>
        /// Anchored at both ends, so only a whole string such as "1990年5月" matches, giving group 1
        /// = 1990 and group 2 = 5, which become YearMonth(1990, 5).
        /// </summary>
        private static readonly Regex BirthdayRegex = new Regex(@"^(\d+)年(\d+)月$", RegexOptions.Compiled);
    }
}
