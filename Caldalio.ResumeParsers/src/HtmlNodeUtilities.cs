/*
 * Shared HtmlAgilityPack helpers for the parsers. Extension methods turn node text into trimmed,
 * entity-decoded strings or arrays. A grouper cuts a flat node list into sections at each heading
 * tag. Two converters build a DateRange from the year and month strings of a date-range text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    static class HtmlNodeUtilities
    {
        /// <summary>
        /// Entities are decoded before trimming, so a non-breaking space written as an entity at
        /// either edge is trimmed as well.
        /// </summary>
        internal static string TrimedInnerText(this HtmlNode node)
        {
            return HtmlEntity.DeEntitize(node.InnerText).Trim();
        }
        private static readonly Regex BrRegex = new Regex(@"<br\s*/?>", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
        internal static string InnerParagraphText(this HtmlNode node)
        {
            // Line breaks become CRLF, then tags are dropped and entities decoded.
            var doc = new HtmlDocument();
            doc.LoadHtml(BrRegex.Replace(node.InnerHtml, "\r\n"));
            return HtmlEntity.DeEntitize(doc.DocumentNode.InnerText);
        }

        internal static string[] ToTrimedTextArray(this HtmlNode node, string[] separator)
        {
            // The text is split on any of the separators, each piece is trimmed, and
            // whitespace-only pieces are dropped, so a node with no text gives an empty array.
            return HtmlEntity.DeEntitize(node.InnerText).Split(separator, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => !String.IsNullOrWhiteSpace(s)).ToArray();
        }

        internal static List<List<HtmlNode>> GroupByStartNode(HtmlNodeCollection nodes, string tagName)
        {
            // Pairs each heading node with its position in the collection; these positions mark
            // where the groups start.
            var headNodeIndices = nodes
                .Where(n => n.Name == tagName)
                .Select(n => new KeyValuePair<HtmlNode, int>(n, nodes.GetNodeIndex(n)))
                .ToList();

            var result = new List<List<HtmlNode>>();
            for (int i = 0; i < headNodeIndices.Count; i++)
            {
                var start = headNodeIndices[i].Value;
                // Each group runs from its heading to just before the next heading, or to the end.
                // For example, nodes p,h,a,b,h,c with tag h give [h,a,b] and [h,c]. Nodes before
                // the first heading are dropped, and a list with no heading gives an empty result.
                var count = (i + 1 < headNodeIndices.Count ? headNodeIndices[i + 1].Value : nodes.Count) - start;
                var list = new List<HtmlNode>();
                list.AddRange(nodes.Skip(start).Take(count));
                result.Add(list);
            }
            return result;
        }

        public static DateRange FormatDate(string time)
        {
            string startTimeYear = string.Empty;
            string startTimeMonth = string.Empty;
            string endTimeYear = string.Empty;
            string endTimeMonth = string.Empty;
            // Expects the '—' separator; without it strDate[1] throws. A part that fails to parse
            // leaves MinValue, so its year and month stay empty strings.
            var strDate = time.Split('—');
            DateTime beginTime ;
            DateTime endTime;
            DateTime.TryParse(strDate[0], out beginTime);
            DateTime.TryParse(strDate[1], out endTime);
            if (beginTime != DateTime.MinValue)
            {
                startTimeYear = beginTime.Year.ToString();
                startTimeMonth = beginTime.Month.ToString();
            }
            if (endTime != DateTime.MinValue)
            {
                endTimeYear = endTime.Year.ToString();
                endTimeMonth = endTime.Month.ToString();
            }

            return DateRange.FromString(startTimeYear, startTimeMonth, endTimeYear, endTimeMonth);
        } 
        
        public static DateRange FormatDateRange(string time)
        {
            string startTimeYear = string.Empty;
            string startTimeMonth = string.Empty;
            string endTimeYear = string.Empty;
            string endTimeMonth = string.Empty;
            // Splits on the ASCII hyphen, so the dates themselves cannot contain hyphens. A start
            // part that fails to parse leaves its fields empty.
            var strDate = time.Split('-');
            DateTime beginTime ;
            DateTime endTime;
            DateTime.TryParse(strDate[0], out beginTime);
            // An end part containing 至今 is treated as open-ended and gives empty end fields.
            if (strDate[1].Contains("至今"))
                endTime = DateTime.MinValue;
            else
                DateTime.TryParse(strDate[1], out endTime);
            if (beginTime != DateTime.MinValue)
            {
                startTimeYear = beginTime.Year.ToString();
                // Months are written unpadded, so September becomes 9, not 09.
                startTimeMonth = beginTime.Month.ToString();
            }
            
            if (endTime != DateTime.MinValue)
            {
                endTimeYear = endTime.Year.ToString();
                endTimeMonth = endTime.Month.ToString();
            }

            return DateRange.FromString(startTimeYear, startTimeMonth, endTimeYear, endTimeMonth);
        }
    }
}
