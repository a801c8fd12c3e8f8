/*
 * Returns the trimmed text of the self-evaluation section's first item-row paragraph, or null when
 * the section or that paragraph is missing.
 */
using HtmlAgilityPack;
using System.Linq;

namespace Caldalio.ResumeParsers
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
            var node = new ResumeItemHelper().GetResumeItemNode(this.docNode, "自我评价");
            if (node == null)
            {
                return null;
            }
            // The class attribute must equal "item-row" exactly, so a paragraph carrying extra
            // classes is not matched.
            var contentNode = node.ChildNodes.FirstOrDefault(m => m.Name == "p" && m.Attributes.Any(a => a.Name == "class" && a.Value == "item-row"));
            if (contentNode == null)
            {
                return null;
            }
            return HtmlNodeUtilities.TrimedInnerText(contentNode);
        }
    }
}
