/*
 * Finds the first span under a div with class 'tab' anywhere in the document, splits its trimmed
 * text on '|' and trims each piece, e.g. " a | b " gives ["a", "b"]; returns null when no such
 * span exists.
 */
using System;
using System.Linq;
using Drarador.Model;
using HtmlAgilityPack;
using Jalnenex.HeadHunter.FrameWork;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public static class ResumeSubInfoHelper
    {
        public static string[] GetFields(HtmlNode htmlNode)
        {
            var node = htmlNode.SelectSingleNode("//div[@class='tab']//span");

            if (node == null)
            {
                node = htmlNode.SelectSingleNode("//div[@class='tab']//span[@class='resume-sub-info']");
                if (node == null)
                {
                    return null;
                }
            }

            var basicInfos = node.InnerText.Trim().Split(new char[] { '|' });
            if (!basicInfos.Any()) return new string[0];
            return basicInfos.Select(s => s.Trim()).ToArray();
        }
    }
}
