/*
 * Looks up labelled values in the job-intention table of a resume. It returns the trimmed text of
 * the cell that follows a cell matching the label, optionally split into parts.
 */
using HtmlAgilityPack;

namespace Caldalio.ResumeParsers
{
    internal class ZhuangtaiYixiangHelper
    {
        private HtmlNode docNode;

        internal ZhuangtaiYixiangHelper(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        internal string Get(string title, string label)
        {
            // The label must equal the cell's own text exactly; the value is taken from the next
            // td sibling of that cell.
            HtmlNode node = docNode.SelectSingleNode("//div[contains(@class, 'job-intention-area')]/div[@class='content']/table/tbody/tr/td[text()='" + label + "']/following-sibling::td");

            if (node == null)
            {
                return null;
            }

            return HtmlNodeUtilities.TrimedInnerText(node);
        }

        internal string[] Get(string title, string label, string[] separators, System.StringSplitOptions options)
        {
            string content = Get(title, label);

            if (content == null)
            {
                return null;
            }

            // This returns null rather than an empty array when no value cell exists; otherwise
            // the trimmed value is split with the caller's separators and options.
            return content.Split(separators, options);
        }
    }
}
