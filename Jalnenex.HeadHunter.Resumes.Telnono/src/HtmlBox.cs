/*
 * Holds a resume's name, read from the child div whose class is exactly "name"; FromNode trims the
 * text and throws NullReferenceException when that div is absent.
 */
using System;
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlBox
    {
        public HtmlBox()
        {
            Name = string.Empty;
        }

        public string Name { get; set; }

        internal static HtmlBox FromNode(HtmlNode htmlNode)
        {
            return new HtmlBox
                       {
                           Name = htmlNode.SelectSingleNode("div[@class='name']").InnerText.Trim()
                       };
        }
    }
}
