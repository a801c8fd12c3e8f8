/*
 * Reads the current status from the paragraphs of the older layout's resume-item block and maps
 * the status span's text through TextDictHelper.WorkStatusDict.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class WorkStatusParser
    {
        private HtmlNode docNode;

        public WorkStatusParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public WorkStatus ParseWorkStatus()
        {
            // The [1] picks the first matching div within each parent, so paragraphs from several
            // blocks can appear.
            var statusNode = docNode.SelectNodes("//div[@class='resume-item'][1]/p");
            if (statusNode == null)
                return null;
            foreach (var item in statusNode)
            {
                var result = item.ChildNodes.Where(m => m.Name == "span").ToList();
                // The first paragraph with exactly two spans whose label contains 目前状态 decides. An
                // unknown status returns null without trying later paragraphs.
                if (result.Count == 2 && result[0].InnerText.Contains("目前状态"))
                {
                    var statusName = result[1].InnerText;
                    if(statusName == null || !TextDictHelper.WorkStatusDict.ContainsKey(statusName))
                        return null;
                    return TextDictHelper.WorkStatusDict[statusName];
                }
            }
            return null;
           
        }
    }
}
