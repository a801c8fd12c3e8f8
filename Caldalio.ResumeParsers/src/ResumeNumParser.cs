/*
 * Returns the resume number text from a fixed nested span in the older layout, untrimmed and not
 * entity-decoded, or null when the span is absent.
 */
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Caldalio.ResumeParsers
{
    public class ResumeNumParser
    {
        private HtmlNode docNode;

        public ResumeNumParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public string ParserResumeNum()
        {
            // A leading // searches from the document root, not just below docNode.
            var node = docNode.SelectSingleNode("//div[@class='top-content']/div/span[1]/span");
            if (node == null)
            {
                return null;
            }
            return node.InnerText;
        }

        private static Regex ResumeNumRegex = new Regex(@"^简历ID：(.*?)$", RegexOptions.Compiled);
    }
}
