/*
 * Builds one EducationBackground per item in the education section of the update-format resume. An
 * item's first div child gives the school name. The spans of its second div give major, degree,
 * enrollment type and date range, and the date range is handed to
 * HtmlNodeUtilities.FormatDateRange.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers.CaldalioUpdate
{
    public class EducationBackgroundParser
    {
        private HtmlNode docNode;

        public EducationBackgroundParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public List<EducationBackground> ParseEducationBackgrounds()
        {
            var educationCollection = new List<EducationBackground>();     
            var nodeCollection = docNode.SelectNodes(@".//div[@class='education-experiences resume-item']/div[@class='education-experiences-wrapper']/div[@class='education-experiences-item']");
            if (nodeCollection == null)
            {
                // Unlike the certificate and language parsers, a missing section yields an empty
                // list rather than null.
                return educationCollection;
            }
            foreach (HtmlNode node in nodeCollection)
            {
                var eduBack = new EducationBackground();
                var xml = node.ChildNodes.Where(m => m.Name == "div").ToList();
                // Each item needs at least two div children, or this indexing throws.
                var schoolNode = xml[0];
                // All whitespace is removed, including spaces inside the name.
                eduBack.SchoolName = Regex.Replace(schoolNode.InnerText,@"\s","");
                var majorAndDegreeNode = xml[1].ChildNodes.Where(m => m.Name == "span").ToList();
                // With fewer than four spans only the school name is set, yet the entry is still
                // added.
                if (majorAndDegreeNode.Count > 3)
                {
                    eduBack.ManualMajor = majorAndDegreeNode[0].InnerText;
                    EducationalStatus educaStatus = TextDictHelper.ParseFromDict<EducationalStatus>(TextDictHelper.EducationalStatusDict, Regex.Replace(majorAndDegreeNode[1].InnerText,@"\s",""));
                    eduBack.Degree = educaStatus;
                    // True only for an exact, untrimmed match with the literal.
                    eduBack.IsUnifiedEnrollment = majorAndDegreeNode[2].InnerText == "统招";
                    string dateRange = majorAndDegreeNode[3].InnerText;
                    eduBack.Date = HtmlNodeUtilities.FormatDateRange(dateRange);
                    
                }
                educationCollection.Add(eduBack);
            }
            return educationCollection;
        }
    }
}
