/*
 * Reads a birth year and month from the update-format user info lines. Each line is tried in order
 * against BirthdayRegex, and the first line that matches becomes a YearMonth.
 */
using System;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers.CaldalioUpdate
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
            var userInfo = new UserInfo().GetUpdateUserInfo(docNode, true);
            if (userInfo == null || userInfo.Count == 0)
            {
                return null;
            }
            foreach (var item in userInfo)
            {
                var matchRes = BirthdayRegex.Match(item);
                if (matchRes.Success)
                {
                    return new YearMonth(Convert.ToInt32(matchRes.Groups[1].Value), Convert.ToInt32(matchRes.Groups[2].Value));

                }
            }

            return null;
        }
        
        /// <summary>
        /// The whole line must be digits, 年, digits, 月. For example, 1990年5月 gives groups 1990 and
        /// 5.
        /// </summary>
        private static readonly Regex BirthdayRegex = new Regex(@"^(\d+)年(\d+)月$", RegexOptions.Compiled);
    }
}
