/*
 * Extends ExpSectionItemParser for one education entry with a degree reader that takes the seventh
 * span of a paragraph in the entry's nodes. It returns an empty string rather than null when that
 * span is absent.
 */
using HtmlAgilityPack;
using System.Collections.Generic;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class EducationBackgroundItemParser:ExpSectionItemParser
    {
        public EducationBackgroundItemParser(List<HtmlNode> nodes):base(nodes)
        {
        }
        
        internal string ParseDegreeText()
        {
            string itemExp = "p/span[7]";
            var node = this.GetNodeByExp(itemExp);
            if (node == null)
            {
                return string.Empty;
            }
            return HtmlNodeUtilities.InnerParagraphText(node);
        }
    }
}
