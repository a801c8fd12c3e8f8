/*
 * Splits the project section of a resume into one detached document per project and parses each
 * into a ProjectExperience. The constructor picks the layout with isNew, which must be set before
 * ParseProjectExperienceGroups runs because it selects the XPath. The nodes list then feeds
 * ParseProjectExperiences, which hands each entry to ProjectExperienceItemParser in the matching
 * mode.
 */
using System.Collections.Generic;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class ProjectExperienceParser
    {
        List<HtmlNode> nodes;
        bool _IsNew = false;
        public ProjectExperienceParser(HtmlNode htmlNode)
        {
            ParseProjectExperienceGroups(htmlNode);
        }
        public ProjectExperienceParser(HtmlNode htmlNode, bool isNew)
        {
            _IsNew = isNew;

            ParseProjectExperienceGroups(htmlNode);
        }
        void ParseProjectExperienceGroups(HtmlNode htmlNode)
        {
            nodes = new List<HtmlNode>();

            var groupNodes = _IsNew ?
                htmlNode.SelectNodes("//div[@id='resume-detail-project-info']/div/div[@class='rd-info-tpl-item rd-project-item-cont']") :
                htmlNode.SelectNodes("//div[@class='resume-project']/table[@class='project-list']");

            // When no section matches, the list stays empty and Count is 0.
            if (groupNodes == null)
            {
                nodes.Clear();
                return;
            }

            for (int i = 0; i < groupNodes.Count; i++)
            {
                // Each group is copied into a new HtmlDocument so that the item parser's // XPaths
                // search only that project instead of the whole resume.
                HtmlAgilityPack.HtmlDocument doc = new HtmlDocument();
                
                doc.DocumentNode.InnerHtml = groupNodes[i].OuterHtml;
                nodes.Add(doc.DocumentNode);
            }
        }

        public List<ProjectExperience> ParseProjectExperiences()
        {
            List<ProjectExperience> projectExperienceList = new List<ProjectExperience>();

            if (Count == 0)
            {
                return projectExperienceList;
            }

            for (int i = 0; i < Count; i++)
            {
                ProjectExperienceItemParser parser = new ProjectExperienceItemParser(nodes[i]);

                ProjectExperience projectExperience =_IsNew? parser.NewParseProjectExperienceItem():parser.ParseProjectExperienceItem();

                if (null == projectExperience)
                {
                    continue;
                }

                projectExperienceList.Add(projectExperience);
            }
            return projectExperienceList;
        }

        /// <summary>
        /// This is the number of project entries found, which is 0 when the section is missing.
        /// </summary>
        public int Count
        {
            get
            {
                return nodes.Count;
            }
        }

    }
}
