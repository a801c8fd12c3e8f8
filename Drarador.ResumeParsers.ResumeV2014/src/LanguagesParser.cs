/*
 * Extracts the languages listed in a resume as text-plus-code pairs, with each code looked up in
 * TextDicts.Language and empty when unknown. ParseLanguages reads one table cell in the
 * resume-language section and splits it on '、', and NewParseLanguages reads one span per language
 * under resume-detail-lang-info. The XPaths start with //, so they search the whole document of
 * the given node, not just its subtree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Drarador.Model;
namespace Drarador.ResumeParsers.ResumeV2014
{
    public class LanguagesParser
    {
        HtmlNode htmlNode;
        public LanguagesParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public List<DataView<string>> ParseLanguages()
        {
            List<DataView<string>> dataViewList = new List<DataView<string>>();

            HtmlNode node = htmlNode.SelectSingleNode(@"//div[@class='resume-language']//table//td");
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
                dataViewList.Add(new DataView<string>(temp, TextDicts.Language.FindCodeOrDefault(temp, "")));
            }

            return dataViewList;
        }

        public List<DataView<string>> NewParseLanguages()
        {
            List<DataView<string>> dataViewList = new List<DataView<string>>();

            HtmlNodeCollection hns = htmlNode.SelectNodes(@"//*[@id='resume-detail-lang-info']/div/div/span");


            if (hns != null)
            {
                foreach (var hn in hns)
                {
                    // The inner text is used untrimmed, both as the label and as the lookup key.
                    dataViewList.Add(new DataView<string>(hn.InnerText, TextDicts.Language.FindCodeOrDefault(hn.InnerText, "")));
                }
              
            }

            return dataViewList;

        }
    }
}
