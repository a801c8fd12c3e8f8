/*
 * Builds one LanguageCompetence from a single group node by finding each label in the node's inner
 * text. The text after the label is mapped through TextDictHelper.ParseFromDict with the
 * language-type or language-level dictionary. A null group node or a missing label sends null to
 * ParseFromDict for that field.
 */
using HtmlAgilityPack;
using System;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class LanguageCompetenceItemParser
    {
        private HtmlNode groupNode;

        public LanguageCompetenceItemParser(HtmlNode groupNode)
        {
            this.groupNode = groupNode;
        }

        internal LanguageCompetence ParseLanguageCompetence()
        {
            LanguageCompetence languageCompetence = new LanguageCompetence();
            languageCompetence.Language = ParseLanguageType();
            languageCompetence.ListenSpeakLevel = ParseListenSpeakLevel();
            languageCompetence.ReadWriteLevel = ParseReadWriteLevel();
            return languageCompetence;
        }

        private LanguageLevel ParseReadWriteLevel()
        {
            return TextDictHelper.ParseFromDict<LanguageLevel>(
                            TextDictHelper.LanguageLevelDict,
                            ParseText("读写能力："));
        }

        private LanguageLevel ParseListenSpeakLevel()
        {
            return TextDictHelper.ParseFromDict<LanguageLevel>(
                            TextDictHelper.LanguageLevelDict,
                            ParseText("听说能力："));
        }

        private LanguageType ParseLanguageType()
        {
            return TextDictHelper.ParseFromDict<LanguageType>(
                 TextDictHelper.LanguageTypeDict,
                 ParseText("语种："));
        }

        private string ParseText(string title)
        {
            // Returns the text that follows the label, measured from where the label is found.
            int titleIndex = this.groupNode != null ? this.groupNode.InnerText.IndexOf(title) : -1;
            // The returned text runs to the end of the node's text, so everything after the label,
            // including later labels and their values, is passed on to the dictionary parse.
            if (this.groupNode != null && titleIndex >= 0)
            {
                return this.groupNode.InnerText.Substring(titleIndex + title.Length);
            }
            return null;
        }
    }
}
