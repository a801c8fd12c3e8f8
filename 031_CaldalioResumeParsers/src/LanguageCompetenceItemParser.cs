using HtmlAgilityPack;
using System;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    /// <summary>
    /// Reads the language type and levels from a single group node by label.
    /// </summary>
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
            // Removes the label's length from the start of the whole text rather than from where
            // the label is found, so the value is correct only when the text begins with the
            // label.
            if (this.groupNode != null && this.groupNode.InnerText.IndexOf(title) >= 0)
            {
                return this.groupNode.InnerText.Substring(title.Length);
            }
            return null;
        }
    }
}
