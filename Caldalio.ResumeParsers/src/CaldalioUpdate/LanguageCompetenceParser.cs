/*
 * Reads each entry of the update-format resume's language section into a LanguageCompetence. The
 * first three span children hold the language, the listening-speaking level and the
 * reading-writing level. The level labels are stripped before the text is looked up through
 * TextDictHelper.ParseFromDict.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class LanguageCompetenceParser
    {
        private HtmlNode _docNode;

        public LanguageCompetenceParser(HtmlNode docNode)
        {
            _docNode = docNode;
        }

        public List<LanguageCompetence> ParseLanguageCompetence()
        {
            var languageComps = _docNode.SelectNodes(@".//div[@class='language-skill resume-item']/div[@class='lanuage-wrapper']/div[@class='language']");
            if (languageComps == null)
            {
                // A missing section returns null, while a present section with no usable entries
                // returns an empty list.
                return null;
            }
            var languageCompetence = new List<LanguageCompetence>();

            foreach (var languageComp in languageComps)
            {
                var tmplanguageComp = new LanguageCompetence();

                var singleRes = languageComp.ChildNodes.Where(m => m.Name == "span").ToList();
                // Entries with fewer than three spans are skipped.
                if(singleRes.Count >= 3)
                {
                    tmplanguageComp.Language =  TextDictHelper.ParseFromDict<LanguageType>(TextDictHelper.LanguageTypeDict,singleRes[0].InnerText);
                    
                    string listenAbityStr = singleRes[1].InnerText.Replace("听说能力：", ""); 
                    string readWriteAbityStr = singleRes[2].InnerText.Replace("读写能力：","");

                    tmplanguageComp.ReadWriteLevel = TextDictHelper.ParseFromDict<LanguageLevel>(TextDictHelper.LanguageLevelDict,readWriteAbityStr); 
                    tmplanguageComp.ListenSpeakLevel = TextDictHelper.ParseFromDict<LanguageLevel>(TextDictHelper.LanguageLevelDict,listenAbityStr);

                    // An entry is kept only with a non-null language and at least one non-null
                    // level, so one of the two levels may stay null.
                    if(tmplanguageComp.Language != null)
                    {
                        if (tmplanguageComp.ListenSpeakLevel != null || tmplanguageComp.ReadWriteLevel != null)
                        {
                            languageCompetence.Add(tmplanguageComp);
                        }
                    }
                }
            }

            return languageCompetence;
        }
    }
}
