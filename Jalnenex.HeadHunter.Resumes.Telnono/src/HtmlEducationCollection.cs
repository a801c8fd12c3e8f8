using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    /// <summary>
    /// The education block holds one entry per line, lines being split at br tags. A missing block
    /// gives an empty collection.
    /// </summary>
    public class HtmlEducationCollection : List<HtmlEducation>
    {
        public static HtmlEducationCollection FromNode(HtmlNode htmlNode)
        {
            var result = new HtmlEducationCollection();
            if (htmlNode == null)
                return result;
            result.AddRange(HtmlEducation.FromList(HtmlHelper.HtmlBrRegex.Split(htmlNode.InnerHtml)
                .Select(line => line.Trim()).Where(line => line != string.Empty).ToArray()));
            return result;
        }
    }
}
