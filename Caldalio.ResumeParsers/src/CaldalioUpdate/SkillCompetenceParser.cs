/*
 * Reads each skill entry in a resume's skill section into a SkillCompetence, taking the name from
 * the first child div and turning the first span of the second div into a numeric Degree through
 * the language-level dictionary.
 */
using HtmlAgilityPack;
using Caldalio.Model;
using System.Collections.Generic;
using System.Linq;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class SkillCompetenceParser
    {
        private HtmlNode _docNode;

        public SkillCompetenceParser(HtmlNode docNode)
        {
            _docNode = docNode;
        }

        public List<SkillCompetence> ParseSkillCompetence()
        {
            HtmlNodeCollection skillCompetences = _docNode.SelectNodes(".//div[@class='professionnal-skill resume-item']/div[@class='professionnal-skill-preview-wrapper']/div[@class='professionnal-skill-item']");
            if (skillCompetences == null)
            {
                // Null, not an empty list, when the section has no items.
                return null;
            }
            List<SkillCompetence> skills = new List<SkillCompetence>();
            foreach (var skillCompetence in skillCompetences)
            {
                SkillCompetence skill = new SkillCompetence();
                List<HtmlNode> divs = skillCompetence.ChildNodes.Where(m => m.Name == "div").ToList();
                // Items with fewer than two div children are skipped.
                if (divs.Count >= 2)
                {
                    //技能名称
                    skill.SkillName = divs[0].InnerText;
                    //掌握程度
                    List<HtmlNode> spans = divs[1].ChildNodes.Where(m => m.Name == "span").ToList();
                    LanguageLevel languageLevel = spans.Count > 0 ? TextDictHelper.ParseFromDict<LanguageLevel>(TextDictHelper.LanguageLevelDict, spans[0].InnerText) : null;
                    // Degree is the matched dictionary entry's Value parsed as an integer; when
                    // the second div has no span or the lookup returns null it falls back to 0.
                    skill.Degree = languageLevel != null ? int.Parse(languageLevel.Value) : 0;
                    skills.Add(skill);
                }
            }
            return skills;
        }
    }
}
