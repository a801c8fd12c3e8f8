using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    /// <summary>
    /// The work-history table. A row whose first cell holds text (the date range) starts an entry,
    /// and the rows after it, up to the next such row, belong to that entry. A missing table gives
    /// an empty collection.
    /// </summary>
    public class HtmlExperienceCollection : List<HtmlExperience>
    {
        public static HtmlExperienceCollection FromNode(HtmlNode htmlNode)
        {
            var result = new HtmlExperienceCollection();
            if (htmlNode == null)
                return result;
            var entries = new List<List<HtmlNode>>();
            foreach (var row in htmlNode.Elements("tr"))
            {
                var firstCell = row.Element("td");
                if (firstCell != null && firstCell.InnerText.Trim() != string.Empty)
                    entries.Add(new List<HtmlNode>());
                if (entries.Count > 0)
                    entries[entries.Count - 1].Add(row);
            }
            result.AddRange(entries.Select(rows => HtmlExperience.FromNodes(rows)));
            return result;
        }
    }
}
