/*
 * Turns resume HTML into lists of strings by XPath. Parse splits one node's trimmed text on the
 * '、' separator and pairs each piece with a code looked up in TextDicts.Language, while NewParse
 * returns the raw inner text of every matching node. Both read from the node given to the
 * constructor and return an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Drarador.Model;
namespace Drarador.ResumeParsers.ResumeV2014
{
    public class CommonParser
    {
        HtmlNode htmlNode;
        public CommonParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public List<DataView<string>> Parse(string xPath)
        {
            List<DataView<string>> dataViewList = new List<DataView<string>>();

            HtmlNode node = htmlNode.SelectSingleNode(xPath);
            if (node == null)
            {
                return dataViewList;
            }

            string[] strTemps = node.InnerText.Trim().Split('、');

            if (!strTemps.Any())
            {
                return dataViewList;
            }

            foreach (string temp in strTemps)
            {
                // A piece with no dictionary match is kept with an empty code rather than dropped.
                dataViewList.Add(new DataView<string>(temp, TextDicts.Language.FindCodeOrDefault(temp, "")));
            }

            return dataViewList;
        }

        public List<string> NewParse(string xPath)
        {
            List<string> dataViewList = new List<string>();

            HtmlNodeCollection htmlCollection = htmlNode.SelectNodes(xPath);
            if (htmlCollection != null)
            {
                foreach (HtmlNode hn in htmlCollection)
                {
                    dataViewList.Add(hn.InnerText);
                }
            }

            return dataViewList;
        }
    }
}
