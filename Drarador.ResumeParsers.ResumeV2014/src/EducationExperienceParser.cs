/*
 * Collects the education entries of a resume and turns each one into an EducationExperience
 * through EducationExperienceItemParser. The constructor selects and copies the entry nodes, using
 * the edu-info divs of the newer layout when isNew is true and the resume-education lists
 * otherwise. ParseEducationExperiences then parses those nodes with the item method that matches
 * the same flag.
 */
using System.Collections.Generic;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class EducationExperienceParser
    {
        List<HtmlNode> nodes = new List<HtmlNode>();
        private bool _IsNew;

        public EducationExperienceParser(HtmlNode htmlNode)
        {
            ParseEducationExperienceGroups(htmlNode);
        }
        public EducationExperienceParser(HtmlNode htmlNode, bool isNew)
        {
            // This must be set before ParseEducationExperienceGroups runs, because that method
            // picks its XPath from this flag.
            _IsNew = isNew;
            ParseEducationExperienceGroups(htmlNode);
        }
        private void ParseEducationExperienceGroups(HtmlNode htmlNode)
        {
            HtmlNodeCollection collection = this._IsNew ? htmlNode.SelectNodes("//*[@id='resume-detail-edu-info']/div/div") : htmlNode.SelectNodes("//div[@class='resume-education']/ul");
            if(collection == null)
            {
                this.nodes.Clear();
            }
            else
            {
                for(int i = 0; i < collection.Count; i++)
                {
                    // Each entry is copied into its own HtmlDocument, so an XPath query beginning
                    // with // on a stored node searches only that one entry rather than the whole
                    // resume.
                    HtmlDocument document = new HtmlDocument();
                    document.DocumentNode.InnerHtml = collection[i].OuterHtml;
                    this.nodes.Add(document.DocumentNode);
                }
            }
        }
        public List<EducationExperience> ParseEducationExperiences()
        {
            List<EducationExperience> list = new List<EducationExperience>();
            if(this.Count == 0)
            {
                return list;
            }
            for(int i = 0; i < this.Count; i++)
            {
                EducationExperienceItemParser parser = new EducationExperienceItemParser(this.nodes[i]);
                EducationExperience item = this._IsNew ? parser.NewParseEducationExperienceItem() : parser.ParseEducationExperienceItem();
                // Entries for which the item parser returns null are left out, so the result can
                // be shorter than Count.
                if(null != item)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public int Count
        {
            get
            {
                return this.nodes.Count;
            }
        }
    }
}
