/*
 * Finds the years of experience among the personal-info strings returned by
 * UserInfo.GetUpdateUserInfo, giving the number from the first string that is only digits followed
 * by 年, or null when none is.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    /// <summary>
    /// 简历更新工作年限从个人信息中获取
    /// </summary>
    public class YearsExperienceParser
    {
        private HtmlNode docNode;
        /// <summary>
        /// Anchored at both ends: "5年" yields 5, while "5年以上" does not match.
        /// </summary>
        private static Regex TemplateRegex = new Regex(@"^(\d+)年$", RegexOptions.Compiled);

        public YearsExperienceParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public int? ParseYearsExperience()
        {            
            List<string> userInfo = new UserInfo().GetUpdateUserInfo(docNode, true);
            if (userInfo == null || userInfo.Count == 0)
                return null;

            foreach(string str in userInfo)
            {
                Match m = TemplateRegex.Match(str);
                if(m.Success)
                {
                    return Convert.ToInt32(m.Groups[1].Value);
                }
            }

            return null;
        }
    }
}
