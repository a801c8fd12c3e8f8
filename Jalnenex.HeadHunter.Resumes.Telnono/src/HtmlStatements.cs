/*
 * Holds a resume's self-description text, with line-break markup in the section's inner HTML
 * replaced by newline characters.
 */
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlStatements
    {
        public HtmlStatements()
        {
            Statements = string.Empty;
        }

        public static HtmlStatements FromNode(HtmlNode htmlNode)
        {
            // A missing section yields an empty Statements rather than null, the same as the
            // constructor's default.
            if (htmlNode == null)
                return new HtmlStatements { Statements = string.Empty };
            return new HtmlStatements
                       {
                           Statements = HtmlHelper.HtmlBrRegex.Replace(htmlNode.InnerHtml, "\n"),
                       };
        }

        public string Statements { get; set; }
    }
}
