/*
 * Turns each project entry in a resume's project-experience section into a ProjectExperience,
 * reading name, date range and description from the entry's first three child div elements. The
 * constructor stores the node to search, and ParseProjectExperiences walks it once, cleaning the
 * date text before handing it to HtmlNodeUtilities.FormatDateRange.
 */
using HtmlAgilityPack;
using Caldalio.Model;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class ProjectExperienceParser
    {
         /***节点介绍
         * 模板4
         * <div class="project-experience resume-item">
         *  <div class="project-experience-header">
         *      <h6>项目经验</h6>
         *  </div>
         *  <div class="project-experience-wrapper">
         *      <div class="project-experience-item">
         *          <div>项目名称：XXX</div>
         *          <div>2011-01--2011-03（工作 2 月）</div>
         *          <div>描述：跟踪统计订单情况，协助配送</div>
         *      </div>
         *  </div>
         * </div>
         */
        HtmlNode htmlNode;
        public ProjectExperienceParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }
        public List<ProjectExperience> ParseProjectExperiences()
        {
            // XPath compares the class attribute as a whole string, so an element whose classes
            // are extra or reordered is not matched.
            HtmlNodeCollection projects = htmlNode.SelectNodes(".//div[@class='project-experience resume-item']/div[@class='project-experience-wrapper']/div[@class='project-experience-item']");
            if (projects == null)
            {
                // No matching entries gives null rather than an empty list, so callers must check
                // for null.
                return null;
            }
            List<ProjectExperience> projectsList = new List<ProjectExperience>();
            foreach (var project in projects)
            {
                List<HtmlNode> divs = project.ChildNodes.Where(m => m.Name == "div").ToList();
                ProjectExperience exper = new ProjectExperience()
                {
                    CompanyName = string.Empty,
                    JobTitle = string.Empty,
                    Achievement = string.Empty
                };
                // Entries with fewer than three div children are dropped; divs after the third are
                // ignored.
                if (divs.Count >= 3)
                {
                    if (divs[0] != null)
                    {
                        // The inner text is kept whole, so a label like the one in the sample
                        // markup stays part of the name.
                        exper.ProjectName = divs[0].InnerText;
                    }
                    if (divs[1].InnerText != null)
                    {
                        // Example: "2011-01--2011-03（工作 2 月）" becomes "2011-01--2011-03（工作2月）"
                        // here, and the cut at the full-width parenthesis below leaves
                        // "2011-01--2011-03".
                        string date = Regex.Replace(divs[1].InnerText, @"\s", "");
                        //有的日期有工作时长，需要过滤掉
                        int index = date.IndexOf('（');
                        if (index >= 0)
                        {
                            date = date.Substring(0, index);
                        }
                        exper.Date = HtmlNodeUtilities.FormatDateRange(date);
                    }
                    if (divs[2] != null)
                    {
                        exper.ProjectDescription = divs[2].InnerText;
                    }
                    projectsList.Add(exper);
                }
            }
            return projectsList;
        }

    }
}
