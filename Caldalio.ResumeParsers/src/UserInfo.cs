/*
 * Collects the non-blank child texts of a header paragraph as a list of strings, giving one entry
 * per child node. The parsers match these entries against dictionary keys. It returns null when
 * the paragraph is absent.
 */
using HtmlAgilityPack;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Caldalio.ResumeParsers
{
    public class UserInfo
    {
        public List<string> GetUserInfo(HtmlNode docNode)
        {
            // p[2] is the second p inside the user-info header's div; each non-blank child of it,
            // whether text or element, becomes one entry.
            HtmlNode node = docNode.SelectSingleNode("//div[@class='user-info clearfix']/div/p[2]");

            if (node == null)
            {
                return null;
            }
            List<HtmlNode> textNodes = node.ChildNodes.Where(m =>
                        !string.IsNullOrWhiteSpace(m.InnerText)
                        ).ToList();

            List<string> userInfo = new List<string>();

            foreach (HtmlNode textNode in textNodes)
            {
                // All whitespace is removed, including inner spaces and line breaks, so "本科 " and
                // "本 科" both become "本科".
                userInfo.Add(Regex.Replace(textNode.InnerText, @"\s", ""));
            }

            return userInfo;
        }

        public List<string> GetUpdateUserInfo(HtmlNode docNode, bool isSpace = true)
        {
            // The leading .// keeps this search relative to docNode, unlike the // used in
            // GetUserInfo.
            HtmlNode node = docNode.SelectSingleNode(".//div[@class='resume-header-right']/p");

            if (node == null)
            {
                return null;
            }
            List<HtmlNode> textNodes = node.ChildNodes.Where(m =>
                        !string.IsNullOrWhiteSpace(m.InnerText)
                        ).ToList();

            List<string> userInfo = new List<string>();

            foreach (HtmlNode textNode in textNodes)
            {
                // With isSpace true, whitespace is stripped as in GetUserInfo; with false, each
                // InnerText is kept unchanged.
                if (isSpace)
                {
                    userInfo.Add(Regex.Replace(textNode.InnerText, @"\s", ""));
                }
                else
                {
                    userInfo.Add(textNode.InnerText);
                }
            }

            return userInfo;
        }
    }
}
