/*
 * Reads the desired occupation, industry, location, salary and current-status rows from a table
 * node into arrays and strings. Each row is found by the exact text of its first cell, and its
 * second cell supplies the value. A missing row, or a null node, leaves the constructor defaults
 * of empty arrays and empty strings.
 */
using System;
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlCareerGoals
    {
        public HtmlCareerGoals()
        {
            Occupations = new string[0];
            Industries = new string[0];
            Locations = new string[0];
            Salary = string.Empty;
            WorkStatus = string.Empty;
        }

        public string[] Occupations { get; set; }
        public string[] Industries { get; set; }
        public string[] Locations { get; set; }
        public string Salary { get; set; }
        public string WorkStatus { get; set; }

        public static HtmlCareerGoals FromNode(HtmlNode htmlNode)
        {
            if (htmlNode == null)
            {
                return new HtmlCareerGoals();
            }
            // The first-cell text must equal the label exactly, colon included and with no
            // surrounding whitespace, or the row counts as absent.
            var occupationsNode = htmlNode.SelectSingleNode("tr[td[1][text()='期望从事职业：']]/td[2]");
            var industriesNode = htmlNode.SelectSingleNode("tr[td[1][text()='期望从事行业：']]/td[2]");
            var jobLocationsNode = htmlNode.SelectSingleNode("tr[td[1][text()='期望工作地区：']]/td[2]");
            var salaryNode = htmlNode.SelectSingleNode("tr[td[1][text()='期望月薪：']]/td[2]");
            var workStatusNode = htmlNode.SelectSingleNode("tr[td[1][text()='目前状况：']]/td[2]");

            // List cells split on "、", so "北京、上海" becomes two entries, which are not trimmed;
            // salary and status use the trimmed inner HTML, so any markup is kept.
            return new HtmlCareerGoals
                       {
                           Occupations = occupationsNode == null ? new string[0] : occupationsNode.InnerText.Split('、'),
                           Industries = industriesNode == null ? new string[0] : industriesNode.InnerText.Split('、'),
                           Locations = jobLocationsNode == null ? new string[0] : jobLocationsNode.InnerText.Split('、'),
                           Salary = salaryNode == null ? string.Empty : salaryNode.InnerHtml.Trim(),
                           WorkStatus = workStatusNode == null ? string.Empty : workStatusNode.InnerHtml.Trim()
                       };
        }
    }
}
