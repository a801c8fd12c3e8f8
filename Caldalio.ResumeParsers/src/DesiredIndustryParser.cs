/*
 * Reads the desired-industry line from the resume's intention block and maps each comma-separated
 * value to an Industry from TextDictHelper.IndustryDict. It returns null when the block has no
 * paragraphs; otherwise it returns a list that may be empty and may hold the same industry twice.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class DesiredIndustryParser
    {
        private HtmlNode docNode;

        public DesiredIndustryParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public List<Industry> ParseDesiredIndustries()
        {
            // Takes the p children of each div of class resume-item that is the first such div
            // under its parent. Only paragraphs with exactly two spans and the label in the first
            // span are used.
            var pnodes = this.docNode.SelectNodes("//div[@class='resume-item'][1]/p");
            if (pnodes == null)
            {
                return null;
            }
            List<Industry> industries = new List<Industry>();
            foreach (var pnode in pnodes)
            {
                var snodes = pnode.ChildNodes.Where(m => m.Name == "span").ToList();
                if (snodes.Count == 2 && snodes[0].InnerText.Contains("期望行业"))
                {
                    var texts = snodes[1].InnerText.Split(new char[] { ',' });
                    foreach (var text in texts)
                    {
                        // Matching is by substring, so the first dictionary key that contains the
                        // fragment wins. When no key does, FirstOrDefault yields a default pair
                        // whose Value is null, and nothing is added.
                        var industry = TextDictHelper.IndustryDict.FirstOrDefault(m => m.Key.Contains(text));
                        if (industry.Value != null)
                        {
                            industries.Add(TextDictHelper.IndustryDict[industry.Key]);
                        }
                    }
                }
            }
            return industries;
        }
    }
}
