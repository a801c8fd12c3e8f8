using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    /// <summary>
    /// The language block holds one language per line, lines being split at br tags. A missing
    /// block gives an empty collection.
    /// </summary>
    public class HtmlLanguageCollection : List<HtmlLanguage>
    {
        public static HtmlLanguageCollection FromNode(HtmlNode htmlNode)
        {
            var result = new HtmlLanguageCollection();
            if (htmlNode == null)
                return result;
            result.AddRange(HtmlLanguage.FromList(HtmlHelper.HtmlBrRegex.Split(htmlNode.InnerHtml)
                .Select(line => line.Trim()).Where(line => line != string.Empty).ToArray()));
            return result;
        }
    }
}
