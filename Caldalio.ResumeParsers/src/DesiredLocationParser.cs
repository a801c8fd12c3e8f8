/*
 * Turns the work-location line in the resume's intention block into Location values, keeping only
 * fragments that are exact keys of TextDictHelper.LocationDict. It returns null when the block has
 * no paragraphs and otherwise a list, which is empty if nothing matched.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class DesiredLocationParser
    {
        private HtmlNode docNode;

        public DesiredLocationParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public List<Location> ParseDesiredLocations()
        {
            var pnodes = this.docNode.SelectNodes("//div[@class='resume-item'][1]/p");
            if (pnodes == null)
            {
                return null;
            }
            List<Location> locations = new List<Location>();
            foreach (var pnode in pnodes)
            {
                var snodes = pnode.ChildNodes.Where(m => m.Name == "span").ToList();
                if (snodes.Count == 2 && snodes[0].InnerText.Contains("工作地点"))
                {
                    var texts = snodes[1].InnerText.Split(new char[] { ',' });
                    foreach (var te in texts)
                    {
                        // Unlike the industry and job-type parsers, lookup is by exact key, so a
                        // fragment with extra spaces or only part of a name is dropped.
                        if (TextDictHelper.LocationDict.ContainsKey(te))
                        {
                            locations.Add(TextDictHelper.LocationDict[te]);
                        }
                    }
                }
            }
            return locations;
        }
    }
}
