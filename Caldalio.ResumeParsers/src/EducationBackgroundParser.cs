/*
 * Builds one EducationBackground per paragraph of the education section that ResumeItemHelper
 * finds under its section title. In each paragraph the first span holds the date range, and the
 * non-blank direct text nodes hold the school name, then the major and degree in one of two
 * layouts. Paragraphs without any span are skipped, and a missing section yields an empty list,
 * never null.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class EducationBackgroundParser
    {
        private HtmlNode docNode;

        public EducationBackgroundParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public List<EducationBackground> ParseEducationBackgrounds()
        {
            List<EducationBackground> educationBackgrounds = new List<EducationBackground>();
            var node = new ResumeItemHelper().GetResumeItemNode(this.docNode, "教育背景");
            if (node == null)
            {
                return educationBackgrounds;
            }
            var pnodes = node.ChildNodes.Where(m => m.Name == "p");
            foreach (var pnode in pnodes)
            {
                EducationBackground educationBackground = new EducationBackground();
                var snodes = pnode.ChildNodes.Where(m => m.Name == "span").ToList();
                if (snodes.Count >= 1)
                {
                    var snode1 = snodes[0];
                    // The separator depends on the layout: a lone span uses the full-width '～',
                    // while two or more spans use '-'. Whitespace is stripped before splitting, so
                    // "2010.09 - 2014.06" becomes two parts.
                    char splitChar = '～';
                    if (snodes.Count > 1)
                    {
                        splitChar = '-';
                    }
                    var texts = Regex.Replace(snode1.InnerText, @"\s", "").Split(new char[] { splitChar });
                    if (texts.Length == 2)
                    {
                        string fromYear = String.Empty;
                        string fromMonth = String.Empty;
                        string toYear = string.Empty;
                        string toMonth = String.Empty;
                        DateTime from;
                        // A failed TryParse leaves the value at DateTime.MinValue, which the
                        // checks below treat as unknown, so empty year and month strings go to
                        // DateRange.FromString. Parsing follows the current culture.
                        DateTime.TryParse(texts[0], out from);
                        DateTime to;
                        DateTime.TryParse(texts[1], out to);
                        if (from != DateTime.MinValue)
                        {
                            fromYear = from.Year.ToString();
                            fromMonth = from.Month.ToString();
                        }
                        if (to != DateTime.MinValue)
                        {
                            toYear = to.Year.ToString(); ;
                            toMonth = to.Month.ToString();
                        }
                        educationBackground.Date = DateRange.FromString(fromYear, fromMonth, toYear, toMonth);
                    }
                    // Only non-whitespace text nodes directly under the paragraph count, and the
                    // first of them is always taken as the school name.
                    var texts1 = pnode.ChildNodes.Where(m => m.Name == "#text" && !string.IsNullOrWhiteSpace(m.InnerText)).ToList();
                    educationBackground.SchoolName = Regex.Replace(texts1[0].InnerText, @"\s", "");
                    educationBackground.ManualMajor = string.Empty;
                    // With three or more text nodes, if the third maps to an EducationalStatus,
                    // the second is the major. Otherwise the second is read as the degree and the
                    // major stays empty. With fewer nodes the degree is not set.
                    if (texts1.Count > 2)
                    {

                        var status = TextDictHelper.ParseFromDict<EducationalStatus>(
                            TextDictHelper.EducationalStatusDict,
                            Regex.Replace(texts1[2].InnerText, @"\s", ""));
                        if (status != null)
                        {
                            educationBackground.ManualMajor = Regex.Replace(texts1[1].InnerText, @"\s", "");
                            educationBackground.Degree = status;
                        }
                        else
                        {
                            educationBackground.Degree = TextDictHelper.ParseFromDict<EducationalStatus>(
                            TextDictHelper.EducationalStatusDict,
                            Regex.Replace(texts1[1].InnerText, @"\s", ""));
                        }
                    }
                    educationBackgrounds.Add(educationBackground);
                }
            }
            return educationBackgrounds;
        }
    }
}
