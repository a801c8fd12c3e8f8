/*
 * Extracts the self-evaluation text of a resume. ParseStatements reads the table cell of a
 * resume-comments div that has an h2 and exactly two child elements, then passes its paragraph
 * text through DraradorUtilities.FixHtmlCodes and Utilities2.SanitizeXmlString. NewParseStatements
 * reads the div inside resume-detail-self-eva-info with the newer paragraph helper, then applies
 * FixHtmlCodes and HtmlNodeUtilities.NoHTML; both give String.Empty to the text helper as its
 * default.
 */
using System;
using HtmlAgilityPack;
using Jalnenex.HeadHunter.FrameWork;

namespace Drarador.ResumeParsers.ResumeV2014
{
    /// <summary>
    /// 简历自我评价解析器
    /// </summary>
    public class StatementsParser
    {
        private HtmlNode htmlNode;

        /// <summary>
        /// Initializes a new instance of the StatementsParser class.
        /// </summary>
        public StatementsParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public string ParseStatements()
        {
            return Utilities2.SanitizeXmlString
            (
                DraradorUtilities.FixHtmlCodes
                (
                    HtmlNodeUtilities.GetInnerParagraphTextOrDefault(
                        htmlNode.SelectSingleNode(@"//div[@class='resume-comments' and h2 and count(*)=2]/table/tbody/tr/td"), String.Empty,
                        HtmlNodeUtilities.StringTrimOption.Prefix)
                    )
                );
        }

        public string NewParseStatements()
        {
            return HtmlNodeUtilities.NoHTML(DraradorUtilities.FixHtmlCodes
                (
                    HtmlNodeUtilities.NewGetInnerParagraphTextOrDefault(
                        htmlNode.SelectSingleNode(@"//*[@id='resume-detail-self-eva-info']/div/div"), String.Empty,
                        HtmlNodeUtilities.StringTrimOption.Prefix)
                    )
                );
        }
    }
}
