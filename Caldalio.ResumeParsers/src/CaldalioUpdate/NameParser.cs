/*
 * Returns the candidate name from the h6 heading inside the user-name-mess block of an
 * update-format resume, entity-decoded and trimmed, or null when that heading is absent.
 */
using HtmlAgilityPack;

namespace Caldalio.ResumeParsers.CaldalioUpdate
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
            var node = htmlNode.SelectSingleNode(@".//div[@class='user-name-mess']/h6");
            if (node == null)
            {
                return null;
            }
            return node.TrimedInnerText();
        }
    }
}
