/*
 * Looks up the household-registration location from the user-info header. It returns null when the
 * span, its label or a matching LocationDict key is missing.
 */
using HtmlAgilityPack;
using System;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class HouseholdParser
    {
        private HtmlNode docNode;

        public HouseholdParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public Location ParseHouseholdLocation()
        {
            var node = this.docNode.SelectSingleNode("//div[@class='user-info clearfix']/div/p[3]/span[@class='registered-residence']");
            if (node == null)
            {
                return null;
            }
            var innerText = "户口：";
            var index = node.InnerText.IndexOf(innerText);
            if (index >= 0)
            {
                // In the text after the label, each double space is replaced by '-', so "A  B"
                // becomes "A-B" before the exact key lookup.
                var text = node.InnerText.Substring(index + innerText.Length).Replace("  ", "-");
                if (TextDictHelper.LocationDict.ContainsKey(text))
                {
                    return TextDictHelper.LocationDict[text];
                }
                return null;
            }
            return null;
        }
    }
}
