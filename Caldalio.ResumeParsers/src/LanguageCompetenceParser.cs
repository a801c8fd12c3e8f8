/*
 * Reads the language section that ResumeItemHelper finds and builds one LanguageCompetence per
 * paragraph from its spans. Each span may carry a language, reading-writing or listening-speaking
 * label. A missing section, or one without paragraphs, gives null; otherwise the list holds only
 * entries that have a language and at least one level.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;
using System.Linq;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class LanguageCompetenceParser
    {
        private HtmlNode _docNode;

        public LanguageCompetenceParser(HtmlNode docNode)
        {
            _docNode = docNode;
        }

        private void InitItemParsers(HtmlNode docNode)
        { }

        public List<LanguageCompetence> ParseLanguageCompetence()
        {
            HtmlNode node = new ResumeItemHelper().GetResumeItemNode(this._docNode, "语言能力");
            if (node == null)
            {
                return null;
            }
            var groupNodes = node.ChildNodes.Where(m => m.Name == "p");
            if (groupNodes.Count() == 0)
            {
                return null;
            }
            List<LanguageCompetence> languageCompetences = new List<LanguageCompetence>();
            foreach (var groupNode in groupNodes)
            {
                LanguageCompetence languageCompetence = new LanguageCompetence();
                // Labels are checked span by span, so a later span with the same label overwrites
                // the earlier value.
                foreach (var groupChildNode in groupNode.ChildNodes.Where(m => m.Name == "span"))
                {
                    var languageTypeIndex = groupChildNode.InnerText.IndexOf("语种：");
                    var readWriteIndex = groupChildNode.InnerText.IndexOf("读写能力：");
                    var listenSpeakIndex = groupChildNode.InnerText.IndexOf("听说能力：");
                    if (languageTypeIndex >= 0)
                    {
                        // The offset 3 is the length of the language label "语种：", so the Substring
                        // starts right after it and takes the rest of the span.
                        languageCompetence.Language = TextDictHelper.ParseFromDict<LanguageType>(
                            TextDictHelper.LanguageTypeDict,
                            groupChildNode.InnerText.Substring((languageTypeIndex + 3)));

                    }
                    if (readWriteIndex >= 0)
                    {
                        // 5 is the length of both "读写能力：" and "听说能力：", so each level value starts
                        // just after its label.
                        languageCompetence.ReadWriteLevel = TextDictHelper.ParseFromDict<LanguageLevel>(
                            TextDictHelper.LanguageLevelDict,
                            groupChildNode.InnerText.Substring((readWriteIndex + 5)));

                    }
                    if (listenSpeakIndex >= 0)
                    {
                        languageCompetence.ListenSpeakLevel = TextDictHelper.ParseFromDict<LanguageLevel>(
                            TextDictHelper.LanguageLevelDict,
                            groupChildNode.InnerText.Substring((listenSpeakIndex + 5)));

                    }
                }
                // An entry is kept only when Language is set and at least one of the two levels is
                // non-null.
                if (languageCompetence.Language != null)
                {
                    if (languageCompetence.ListenSpeakLevel != null || languageCompetence.ReadWriteLevel != null)
                    { languageCompetences.Add(languageCompetence); }
                }
            }
            return languageCompetences;
        }
    }
}
