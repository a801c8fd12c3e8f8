/*
 * Returns the text of a cell in the career-goals table headed 职业发展意向 whose text begins with a
 * given label, with that label removed; for example, 期望行业：IT;金融 becomes IT;金融.
 */
using HtmlAgilityPack;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class CareerGoalsHelper
    {
        HtmlNode htmlNode;

        public CareerGoalsHelper(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public string GetContent(string title)
        {
            // title is placed inside a single-quoted XPath literal, so it must not contain an
            // apostrophe.
            var content = htmlNode.SelectSingleNode("//table[thead//strong/text()='职业发展意向']//td[starts-with(text(),'" + title + "')]").GetTrimedInnerTextOrDefault(string.Empty);
            if(content.StartsWith(title))
            {
                content = content.Remove(0, title.Length);
            }
            return content;
        }

    }
}
