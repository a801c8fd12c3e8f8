/*
 * Turns a resume page into an HtmlResume. FromHtml loads the raw markup into an HtmlAgilityPack
 * document. FromHtmlDocument then finds each section under the zpResumeS container by XPath and
 * passes the node to that section type's FromNode. The resume number is taken from the container's
 * inner HTML with a regex.
 */
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlResume
    {
        /// <summary>
        /// Captures exactly 23 word characters that directly follow the literal label. The regex is
        /// static, so one compiled instance is shared by all calls.
        /// </summary>
        private static readonly Regex ResumeNumberRegex = new Regex(@"【简历编号：】(\w{23})", RegexOptions.Compiled);

        public static HtmlResume FromHtml(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html);
            return FromHtmlDocument(doc);
        }

        public static HtmlResume FromHtmlDocument(HtmlDocument doc)
        {
            var box = HtmlBox.FromNode(doc.DocumentNode.SelectSingleNode("html/body/div[@class='zpResumeS']/div[@class='box']"));
            var baseinfo = HtmlBaseInfo.FromNode(doc.DocumentNode.SelectSingleNode("html/body/div[@class='zpResumeS']/div[@class='baseinfo']"));
            // Sections are found by heading text, not position: the div must have exactly two
            // children, an itemTitle whose nested span text equals the label, then an itemCon
            // body. If nothing matches, SelectSingleNode returns null, which is passed on
            // unchanged.
            var careerGoals = HtmlCareerGoals.FromNode(doc.DocumentNode.SelectSingleNode("html/body/div[@class='zpResumeS']/div[count(*)=2 and div[1][@class='itemTitle' and span[1]/span[1]/text()='求职意向'] and div[2][@class='itemCon']]/div[2]/table"));
            var statements = HtmlStatements.FromNode(doc.DocumentNode.SelectSingleNode("html/body/div[@class='zpResumeS']/div[count(*)=2 and div[1][@class='itemTitle' and span[1]/span[1]/text()='自我评价'] and div[2][@class='itemCon']]/div[2]/div[@class='resume_p']"));
            var experiences = HtmlExperienceCollection.FromNode(doc.DocumentNode.SelectSingleNode("html/body/div[@class='zpResumeS']/div[count(*)=2 and div[1][@class='itemTitle' and span[1]/span[1]/text()='工作经历'] and div[2][@class='itemCon']]/div[2]/table"));
            var educations = HtmlEducationCollection.FromNode(doc.DocumentNode.SelectSingleNode("html/body/div[@class='zpResumeS']/div[count(*)=2 and div[1][@class='itemTitle' and span[1]/span[1]/text()='教育经历'] and div[2][@class='itemCon']]/div[2]"));
            // The class test is whole-string equality, so the body must carry exactly 'itemCon
            // line150' to match.
            var langues = HtmlLanguageCollection.FromNode(doc.DocumentNode.SelectSingleNode("html/body/div[@class='zpResumeS']/div[count(*)=2 and div[1][@class='itemTitle' and span[1]/span[1]/text()='语言能力'] and div[2][@class='itemCon line150']]/div[2]"));
            // If the label is absent, Groups[1].Value is an empty string, so ResumeNumber becomes
            // empty rather than null.
            var resumeNumber = ResumeNumberRegex.Match(doc.DocumentNode.SelectSingleNode("html/body/div[@class='zpResumeS']").InnerHtml).Groups[1].Value;
            return new HtmlResume
            {
                ResumeNumber = resumeNumber,
                Box = box,
                BaseInfo = baseinfo,
                CareerGoals = careerGoals,
                Statements = statements,
                Experiences = experiences,
                Educations = educations,
                Languages = langues
            };
        }

        public string ResumeNumber { get; set; }

        public HtmlBox Box { get; set; }

        public HtmlBaseInfo BaseInfo { get; set; }

        public HtmlCareerGoals CareerGoals { get; set; }

        public HtmlStatements Statements { get; set; }

        public HtmlExperienceCollection Experiences { get; set; }

        public HtmlEducationCollection Educations { get; set; }

        public HtmlLanguageCollection Languages { get; set; }
    }
}
