/*
 * Collects the text nodes from the basic-info table cells, strips every space, tab and line break,
 * then drops duplicates and blank entries. The name and location parsers match their labels
 * against these fields.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public static class ResumeBasicInfoHelper
    {
        public static string[] GetFields(HtmlNode htmlNode)
        {
            HtmlNodeCollection hns = htmlNode.SelectNodes(@"//div[@class='resume-basic']//table//td//text()");


            if (null == hns)
            {
                return new string[] { };
            }


            return hns
                .Select(s => s.InnerText.Trim().Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace("\t", ""))
                .Distinct()
                .Where(s => { return !string.IsNullOrWhiteSpace(s); }).ToArray();
        }
    }
}
