/*
 * Takes the name from the first text node directly inside the name row paragraph, so text in child
 * elements is left out. Returns null when there is no such node.
 */
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class NameParser
    {
        private HtmlNode htmlNode;

        public NameParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public string ParseName()
        {
            var node = htmlNode.SelectSingleNode("//p[@class='info-row name']/text()");
            if (node == null)
            {
                return null;
            }
            return node.TrimedInnerText();
        }
    }
}
