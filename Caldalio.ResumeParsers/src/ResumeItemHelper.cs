/*
 * Finds the resume-item section whose title div text, trimmed, equals the given title exactly, and
 * returns null when the page has no title divs or none matches.
 */
using System;
using HtmlAgilityPack;

namespace Caldalio.ResumeParsers
{
    public class ResumeItemHelper
    {
        public HtmlNode GetResumeItemNode(HtmlNode docNode, string title)
        {
            HtmlNodeCollection nodes = docNode.SelectNodes("//div[@class='resume-item']/div[@class='item-title']");
            if (nodes == null)
            {
                return null;
            }
            for (int i = 0; i < nodes.Count; i++)
            {
                if (HtmlNodeUtilities.TrimedInnerText(nodes[i]).Equals(title))
                {
                    // The loop index is 0-based while XPath positions start at 1, so a match at i
                    // = 0 selects [1].
                    return docNode.SelectSingleNode(string.Format(@"//div[@class='resume-item'][{0}]", i + 1));
                }
            }
            return null;
        }
    }
}
