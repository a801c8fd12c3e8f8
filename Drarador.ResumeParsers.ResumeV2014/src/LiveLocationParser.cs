/*
 * Resolves the resume's place of residence to a text-plus-code pair from TextDicts.Location.
 * ParseLiveLocation takes the label-matched field from ResumeBasicInfoHelper.GetFields, while
 * NewParseLiveLocation takes a segment of a basic-info cell's HTML. Both then try the same three
 * lookups in order: the full text, the part before the first '-', and that part with '省' appended.
 * They return the first pair with a non-empty code, or else the last attempt.
 */
using System;
using HtmlAgilityPack;
using System.Text.RegularExpressions;
using Drarador.Model;
namespace Drarador.ResumeParsers.ResumeV2014
{
    public class LiveLocationParser
    {
        HtmlNode htmlNode;
        public LiveLocationParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        static readonly Regex LiveLocationRegex = new Regex("^所在地：(.*?)$", RegexOptions.Compiled);
        public DataView<string> ParseLiveLocation()
        {
            string[] arr = ResumeBasicInfoHelper.GetFields(htmlNode);

            foreach (var field in arr)
            {
                Match match = LiveLocationRegex.Match(field);
                if (match.Success)
                {
                    var dictItem = new DataView<string>(match.Groups[1].Value, TextDicts.Location.FindCodeOrDefault(match.Groups[1].Value, ""));

                    // When the full text has no code, for example "A-B", the lookup retries with
                    // "A" alone.
                    if (string.IsNullOrEmpty(dictItem.Data))
                    {
                        var sub1 = match.Groups[1].Value.Split('-')[0];
                        dictItem = new DataView<string>(sub1, TextDicts.Location.FindCodeOrDefault(sub1, ""));
                    }

                    if (string.IsNullOrEmpty(dictItem.Data))
                    {
                        // The final fallback appends '省' to the first segment, so "A-B" is looked
                        // up as "A省"; if that also fails, the returned pair holds "A省" with an
                        // empty code.
                        var sub1 = match.Groups[1].Value.Split('-')[0] + "省";
                        dictItem = new DataView<string>(sub1, TextDicts.Location.FindCodeOrDefault(sub1, ""));
                    }
                    return dictItem;
                }
            }

            // No field carried the label, giving empty text and an empty code.
            return new DataView<string>("", "");
        }

        public DataView<string> NewParseLiveLocation()
        {
            // The location is the third segment of this cell's HTML split on "<i></i>" markers; a
            // missing cell gives empty text and code.
            HtmlNode cell = htmlNode.SelectSingleNode(@"//*[@id='resume-detail-basic-info']/div[3]/div[2]");
            if (cell == null)
                return new DataView<string>("", "");
            string[] arr = cell.InnerHtml.Split(new string[] { "<i></i>" }, StringSplitOptions.None);

            // Fewer than three segments means the cell holds no location segment.
            if (arr.Length > 2)
            {
                var dictItem = new DataView<string>(arr[2], TextDicts.Location.FindCodeOrDefault(arr[2].ToString(), ""));

                if (string.IsNullOrEmpty(dictItem.Data))
                {
                    var sub1 = arr[2].ToString().Split('-')[0];
                    dictItem = new DataView<string>(sub1, TextDicts.Location.FindCodeOrDefault(sub1, ""));
                }

                if (string.IsNullOrEmpty(dictItem.Data))
                {
                    var sub1 = arr[2].ToString().Split('-')[0] + "省";
                    dictItem = new DataView<string>(sub1, TextDicts.Location.FindCodeOrDefault(sub1, ""));
                }

                return dictItem;
            }

            return new DataView<string>("", "");
        }

    }
}
