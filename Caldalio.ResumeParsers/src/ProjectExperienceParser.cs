/*
 * Builds one ProjectExperience for each job-item div inside the project sections. Each item's
 * first non-blank div gives the date range and project name, and its second gives the duty and
 * description text. Items whose layout differs are skipped, or are added with only the fields that
 * could be read. It returns null when the page has no project items at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Caldalio.Model;
using System.Text.RegularExpressions;

namespace Caldalio.ResumeParsers
{
    public class ProjectExperienceParser
    {
        private HtmlNode htmlNode;

        public ProjectExperienceParser(HtmlNode htmlNode) 
        {
            this.htmlNode = htmlNode;
        }

        public List<ProjectExperience> ParseProjectExperiences()
        {
            // The XPath starts with //, so it searches the whole document containing htmlNode, not
            // only the subtree below it.
            HtmlNodeCollection nodes = htmlNode.SelectNodes("//div[@class='resume-item project-item']/div[@class='job-item']");
            if (nodes == null)
            {
                return null;
            }

            List<ProjectExperience> projectExperiences = new List<ProjectExperience>();

            foreach (HtmlNode node in nodes)
            {
                // Only direct div children with visible text count; empty spacer divs are ignored
                // before the count check below.
                List<HtmlNode> divNodes = node.ChildNodes.Where(m =>
                    m.Name == "div" && !string.IsNullOrWhiteSpace(m.InnerText)
                    ).ToList();

                // An item without exactly these two divs is skipped entirely and never reaches the
                // result list.
                if (divNodes.Count != 2)//date+company name and responsibilty
                    continue;
                ProjectExperience projectExperience = new ProjectExperience()
                {
                    CompanyName = string.Empty,
                    JobTitle = string.Empty,
                    Achievement = string.Empty,             
                };

                // Only the first p of the header div is read; if there is none, the date and
                // project name stay unset but the item is still processed.
                string contractAndDate = divNodes[0].ChildNodes
                    .FirstOrDefault(m => m.Name == "p")?.InnerText;

                if (contractAndDate != null)
                {
                    // 项目时间范围  &nbsp;&nbsp;&nbsp;&nbsp;      项目名称
                    contractAndDate = contractAndDate.Replace(" &nbsp;&nbsp;&nbsp;&nbsp;", "/");
                    // After the replace, 2012.01—2013.01/Name splits into two parts; a project
                    // name containing its own slash gives more parts and is left unparsed.
                    string[] d1 = contractAndDate.Split('/');

                    if (d1.Length == 2)
                    {
                        // The project name keeps whatever surrounding whitespace the HTML text
                        // had.
                        projectExperience.ProjectName = d1[1];
                        // 项目
                        // 2012.01—2013.01
                        string startYear = string.Empty;
                        string startMonth = string.Empty;
                        string endYear = string.Empty;
                        string endMonth = string.Empty;

                        // The date range is split on an em dash, as in 2012.01—2013.01; without a
                        // dash startAndEnd has one element and the end side is left unparsed.
                        string[] startAndEnd = d1[0].Split('—');
                        DateTime startTime, endTime;
                        // When TryParse fails it sets the out value to DateTime.MinValue, which
                        // the checks below treat as "no date".
                        DateTime.TryParse(startAndEnd[0], out startTime);
                        DateTime.TryParse(startAndEnd.Length > 1 ? startAndEnd[1] : string.Empty, out endTime);

                        // Month.ToString has no leading zero, so January gives "1" and not "01";
                        // unparsed sides stay as empty strings.
                        if (startTime != DateTime.MinValue)
                        {
                            startYear = startTime.Year.ToString();
                            startMonth = startTime.Month.ToString();
                        }
                        if (endTime != DateTime.MinValue)
                        {
                            endYear = endTime.Year.ToString();
                            endMonth = endTime.Month.ToString();
                        }
                        projectExperience.Date = DateRange.FromString(startYear, startMonth, endYear, endMonth);
                    }
                }

                // The number of p children in the second div selects the layout: one p holds only
                // a description, two hold duty then description.
                List<HtmlNode> divNodes1 = divNodes[1].ChildNodes.Where(m => m.Name == "p").ToList();

                if (divNodes1.Count == 1)
                {
                    List<HtmlNode> spans = divNodes1[0].ChildNodes.Where(m => m.Name == "span").ToList();
                    // This layout needs exactly two spans, the second holding the text; Duty is
                    // set to an empty string rather than left null.
                    if (spans.Count == 2)
                    {
                        projectExperience.Duty = "";
                        // All whitespace is removed, including spaces between words and line
                        // breaks.
                        projectExperience.ProjectDescription = Regex.Replace(spans[1].InnerText, @"\s", "");
                    }
                }
                else if (divNodes1.Count == 2)
                {
                    // If either p has no span, Count - 1 is -1 and the indexer throws. The catch
                    // keeps whatever was assigned before the throw, so Duty may be set while
                    // ProjectDescription is not.
                    try
                    {
                        List<HtmlNode> div1Spans = divNodes1[0].ChildNodes.Where(m => m.Name == "span").ToList();
                        List<HtmlNode> div2Spans = divNodes1[1].ChildNodes.Where(m => m.Name == "span").ToList();
                        projectExperience.Duty = Regex.Replace(div1Spans[div1Spans.Count - 1].InnerText, @"\s", "");
                        projectExperience.ProjectDescription = Regex.Replace(div2Spans[div2Spans.Count - 1].InnerText, @"\s", "");
                    }
                    catch (Exception)
                    {
                    }
                }

                // Items are added even when the date, name or texts could not be read.
                projectExperiences.Add(projectExperience);
            }
            return projectExperiences;
        }
    }
}
