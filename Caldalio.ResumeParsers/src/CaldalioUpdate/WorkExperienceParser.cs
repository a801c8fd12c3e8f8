/*
 * Reads each job entry of a resume's work-experience section into a WorkExperience: the first
 * child div gives the company and optionally the job title, the second gives the employment
 * period, and an optional third gives the description. Fields the markup does not carry are preset
 * to empty strings, zero or null, and every matched entry is added to the list whatever it
 * contained.
 */
using HtmlAgilityPack;
using Caldalio.Model;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class WorkExperienceParser
    {
        /// <summary>
        /// 模板4
        /// <div class="work-experience resume-item">
        ///    <div class="work-experience-header">
        ///        <h6>工作经验</h6>
        ///    </div>
        ///    <div class="work-experience-wrapper">
        ///        <div class="work-experience-item">
        ///            <div>XX有限公司</div>
        ///            <div>服装跟单 -  在职时间：2011-04 - 2011-12（月）</div>
        ///            <div>监督生产、跟踪出货状况，检验成衣质量，核对客户尺寸而后准时出货。</div>
        ///        </div>
        ///    </div>
        /// </div>
        /// </summary>
        HtmlNode htmlNode;

        public WorkExperienceParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public List<WorkExperience> ParseWorkExperiences()
        {
            //目前只支持模板4
            HtmlNodeCollection workExps = htmlNode.SelectNodes(".//div[@class='work-experience resume-item']/div[@class='work-experience-wrapper']/div[@class='work-experience-item']");
            List<WorkExperience> workExpList = new List<WorkExperience>();
            if (workExps == null)
            {
                // Unlike the project and skill parsers, no match returns an empty list rather than
                // null.
                return workExpList;
            }
            for (int i = 0; i < workExps.Count; i++)
            {
                WorkExperience exper = new WorkExperience()
                {
                    Achievement = string.Empty,
                    SubordinateVolume = 0,
                    ReportingTo = string.Empty,
                    Location = null,
                    JobType = null
                };
                List<HtmlNode> divs = workExps[i].ChildNodes.Where(m => m.Name == "div").ToList();
                //公司名称
                List<HtmlNode> spans1 = divs[0].ChildNodes.Where(m => m.Name == "span").ToList();
                // When the first div holds spans, the first span's inner HTML is the company name
                // and the second span's text, if present, the job title; otherwise the whole div's
                // inner HTML is the name and JobTitle is not set.
                if (spans1.Count > 0)
                {
                    exper.CompanyName = spans1[0].InnerHtml;
                }
                else
                {
                    exper.CompanyName = divs[0].InnerHtml;
                }
                if (spans1.Count > 1)
                {
                    exper.JobTitle = spans1[1].InnerText;
                }
                //在职时间
                List<HtmlNode> spans = divs[1].ChildNodes.Where(m => m.Name == "span").ToList();
                if (spans.Count > 0 && spans[0] != null)
                {
                    string date = Regex.Replace(spans[0].InnerText, @"\s", "");
                    // Example: a span text "在职时间：2011-04 - 2011-12" becomes "2011-04-2011-12"
                    // after whitespace removal and label stripping; unlike the project parser,
                    // text after a full-width parenthesis is not cut off.
                    date = date.Replace("在职时间：", "");
                    exper.Date = HtmlNodeUtilities.FormatDateRange(date);
                }
                //在职描述
                if (divs.Count > 2)
                {
                    // All whitespace is removed, including spaces between words of the
                    // description.
                    exper.JobDescription = Regex.Replace(divs[2].InnerText, @"\s", "");
                }
                workExpList.Add(exper);
            }
            return workExpList;
        }
    }
}
