/*
 * Builds a WorkExperience for each job-item div in the section titled 工作经验. From each item it
 * reads the date and company name from the first p, the job title from the second p, and the
 * industry and description from the job-item-main div. It returns null when the section is
 * missing, and an empty list when the section has no job items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Caldalio.Model;
using System.Text.RegularExpressions;

namespace Caldalio.ResumeParsers
{
    public class WorkExperienceParser
    {
        private HtmlNode htmlNode;

        public WorkExperienceParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public List<WorkExperience> ParseWorkExperiences()
        {
            // The section is found by its exact title text through ResumeItemHelper.
            HtmlNode docNode = new ResumeItemHelper().GetResumeItemNode(htmlNode, "工作经验");
            if (docNode == null)
            {
                return null;
            }

            // Only direct div children whose class attribute is exactly job-item are used; a div
            // with an additional class would not match.
            List<HtmlNode> nodes = docNode.ChildNodes.Where(m => m.Name == "div" && m.Attributes.Any(
                a => a.Name == "class" && a.Value == "job-item")).ToList();

            List<WorkExperience> workExperiences = new List<WorkExperience>();
            if (nodes == null)
                return workExperiences;
            for (int i = 0; i < nodes.Count; i++)//所有工作经验
            {
                // These fields get fixed defaults here and are never read from the page.
                WorkExperience workExperience = new WorkExperience()
                {
                    Achievement = string.Empty,
                    SubordinateVolume = 0,
                    ReportingTo = string.Empty,
                    Location = null,
                    JobType = null
                };

                List<HtmlNode> divs = nodes[i].ChildNodes.Where(m =>
                    m.Name == "div").ToList();

                // The first div is expected to hold at least two p elements: the first with date
                // and company, the second with the job title.
                List<HtmlNode> ps = divs[0].ChildNodes.Where(m =>
                    m.Name == "p").ToList();

                HtmlNode dateAndCompany = ps[0];
                if (dateAndCompany != null)
                {
                    // Whitespace is stripped before the &nbsp; run is replaced, so the replaced
                    // pattern has no spaces in it.
                    string[] companyAndData = Regex.Replace(dateAndCompany.InnerText, @"\s", "").Replace(@"&nbsp;&nbsp;&nbsp;&nbsp;", @"/").Split('/');
                    // Only a two-part result is used; a company name that contains a slash gives
                    // more parts and leaves Date and CompanyName unset.
                    if (companyAndData.Length == 2)
                    {
                        workExperience.Date = HtmlNodeUtilities.FormatDate(companyAndData[0]);
                        workExperience.CompanyName = companyAndData[1];
                        // The name is cut at the last full-width opening parenthesis, so
                        // ABC（100-499人） gives ABC.
                        int endP = companyAndData[1].LastIndexOf("（");
                        if (endP >= 0)
                        {
                            workExperience.CompanyName = companyAndData[1].Substring(0, endP);
                        }
                    }
                }

                // The first non-blank child of the second p is taken as the title, with all
                // whitespace removed.
                List<HtmlNode> jobTitles = ps[1].ChildNodes.Where(m => !string.IsNullOrWhiteSpace(m.InnerText)).ToList();
                if (jobTitles != null && jobTitles.Count > 0)
                {
                    workExperience.JobTitle = Regex.Replace(jobTitles[0].InnerText, @"\s", "");
                }

                // Only divs whose class is exactly job-item-main are used; without one, the
                // industry and description stay unset.
                List<HtmlNode> divContents = divs.Where(m =>
                    m.Attributes.Any(a => a.Name == "class" && a.Value == "job-item-main")).ToList();
                if (divContents != null && divContents.Count > 0)
                {
                    List<HtmlNode> ps1 = divContents[0].ChildNodes.Where(m =>
                        m.Name == "p"
                        ).ToList();
                    foreach (HtmlNode p1 in ps1)
                    {
                        string indusryStr = "行业类别：&nbsp;";
                        // The label is matched with the &nbsp; entity as literal text, and
                        // everything after it, trimmed, is used as the key.
                        int indexP = p1.InnerText.IndexOf(indusryStr);
                        if (indexP >= 0)
                        {
                            string indusryValue = p1.InnerText.Substring(indexP + indusryStr.Length).Trim();
                            // Unknown industry text gives default; if several p elements carry the
                            // label, the last one wins.
                            workExperience.Industry = TextDictHelper.ParseFromDict(TextDictHelper.IndustryDict, indusryValue);
                        }
                    }

                    // The description is read from the first child whose class is exactly
                    // job-describe clearfix, and then from its first child whose class contains
                    // describe-content.
                    HtmlNode job_describe_content = divContents[0].ChildNodes.FirstOrDefault(
                        m => m.Attributes.Any(a => a.Name == "class" &&
                            a.Value == "job-describe clearfix"));
                    if (job_describe_content != null)
                    {
                        HtmlNode jobDescription = job_describe_content.ChildNodes.FirstOrDefault(
                             m => m.Attributes.Any(a => a.Name == "class" &&
                                 a.Value.Contains("describe-content")));

                        if (jobDescription != null)
                        {
                            // All whitespace is removed, so line breaks and word spacing in the
                            // description are lost.
                            workExperience.JobDescription = Regex.Replace(jobDescription.InnerText, @"\s", "");
                        }
                    }

                }

                workExperiences.Add(workExperience);
            }
            return workExperiences;
        }
    }
}
