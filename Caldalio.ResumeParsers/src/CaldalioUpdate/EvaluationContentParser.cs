/*
 * Returns the self-evaluation text of an update-format resume, entity-decoded and trimmed, or null
 * when the node is absent.
 */
using HtmlAgilityPack;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class EvaluationContentParser
    {
        private HtmlNode docNode;

        public EvaluationContentParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public string ParseEvaluationContent()
        {
            // The class tests are exact string matches, so a node that carries an additional class
            // is not found.
            var node = docNode.SelectSingleNode(@".//div[@class='self-evaluate resume-item']/div[@class='is-pre']");
            if (node == null)
            {
                return null;
            }
            return node.TrimedInnerText();
        }
    }
}
