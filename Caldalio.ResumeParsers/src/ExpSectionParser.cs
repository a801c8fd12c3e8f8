/*
 * Finds the titled section inside the resume detail container and splits its following sibling
 * divs into entry groups with HtmlNodeUtilities.GroupByStartNode. The grouping is done once, in
 * the constructor, and callers then read Count and fetch each group with GetSectionNodes.
 */
using System.Collections.Generic;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class ExpSectionParser
    {
        private HtmlNode docNode;
        private List<List<HtmlNode>> groups;

        public ExpSectionParser(HtmlNode docNode, string title)
        {
            this.docNode = docNode;
            this.groups = this.ParseSection(title);
        }

        public List<List<HtmlNode>> ParseSection(string title)
        {
            var nodes = this.docNode.SelectNodes("//div[@class='resume-detail-container']//div[@class='title'][span/text()='" + title + "']/following-sibling::div");
            if (nodes == null)
            {
                return new List<List<HtmlNode>>();
            }
            List<List<HtmlNode>> groups = HtmlNodeUtilities.GroupByStartNode(nodes, "div");
            return groups;
        }

        internal List<HtmlNode> GetSectionNodes(int i)
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            return groups[i];
        }

        public int Count
        {
            get
            {
                return groups.Count;
            }
        }
    }
}
