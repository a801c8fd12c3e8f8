/*
 * Maps the desired-occupation line of the resume's intention block to JobType values from
 * TextDictHelper.JobTypeDict, one for each comma-separated fragment that finds a key. Null comes
 * back only when no intention paragraphs exist; a block with no usable line gives an empty list.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class DesiredJobTypeParser
    {
        private HtmlNode docNode;

        public DesiredJobTypeParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public List<Caldalio.Model.JobType> ParseDesiredJobTypes()
        {
            var pnodes = this.docNode.SelectNodes("//div[@class='resume-item'][1]/p");
            if (pnodes == null)
            {
                return null;
            }
            List<Caldalio.Model.JobType> result = new List<Model.JobType>();
            foreach (var pnode in pnodes)
            {
                var snodes = pnode.ChildNodes.Where(m => m.Name == "span").ToList();
                // Only a two-span paragraph whose first span carries the occupation label is read,
                // and every such paragraph adds to the same result list.
                if (snodes.Count == 2 && snodes[0].InnerText.Contains("期望从事职业"))
                {
                    var texts = snodes[1].InnerText.Split(new char[] { ',' });
                    foreach (var text in texts)
                    {
                        // The first key that contains the fragment is taken, so a short fragment
                        // can match a longer key. A miss leaves a default pair with a null Value.
                        var item = TextDictHelper.JobTypeDict.FirstOrDefault(m => m.Key.Contains(text));
                        if (item.Value != null)
                        {
                            result.Add(TextDictHelper.JobTypeDict[item.Key]);
                        }
                    }
                }
            }
            return result;
        }
    }
}
