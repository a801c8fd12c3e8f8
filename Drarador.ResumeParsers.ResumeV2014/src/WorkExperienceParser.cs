/*
 * Splits the work-history section of a resume into one HtmlNode per company, then feeds each to
 * WorkExperienceItemParser. The constructor does the grouping and fills the nodes list, which
 * ParseWorkExperiences reads later. The one-argument constructor groups the older resume-work
 * layout and uses the older item parser, while the two-argument one always groups the
 * resume-detail-work-info layout and lets isNew choose the item parser. Each group is copied into
 * its own HtmlDocument so the item parser's "//" queries see only that company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarador.Model;
using HtmlAgilityPack;

namespace Drarador.ResumeParsers.ResumeV2014
{
    public class WorkExperienceParser
    {
        private bool _isNew = false;

        List<HtmlNode> nodes = new List<HtmlNode>();

        public WorkExperienceParser(HtmlNode htmlNode)
        {
            ParseWorkExperienceGroups(htmlNode);
        }

        public WorkExperienceParser(HtmlNode htmlNode, bool isNew)
        {
            _isNew = isNew;
            NewParseWorkExperienceGroups(htmlNode);
        }

        /// <summary>
        /// 将工作经历分组
        /// </summary>
        private void ParseWorkExperienceGroups(HtmlNode htmlNode)
        {
            HtmlNodeCollection hnc = htmlNode.SelectNodes("//div[@class='resume-work']/*");

            if (hnc == null)
            {
                nodes.Clear();
                return;
            }

            // Children are paired: a div.resume-job-title plus the element after it form one
            // group, and other elements are skipped one at a time. E.g. [title, body, note, title,
            // body] gives groups at 0–1 and 3–4; a title in last place has no partner and is
            // dropped.
            for (int i = 0; i < hnc.Count; )
            {
                //最后一个节点不可能是组
                if (i + 1 >= hnc.Count)
                {
                    break;
                }
                if (IsGroupStart(hnc[i]))
                {
                    HtmlDocument doc = new HtmlDocument();

                    doc.DocumentNode.InnerHtml = hnc[i].OuterHtml + hnc[i + 1].OuterHtml;

                    nodes.Add(doc.DocumentNode);

                    //组是由两个节点组成的，所以计数需要累加2
                    i += 2;
                    continue;
                }

                i++;
            }
        }

        /// <summary>
        /// 将工作经历分组
        /// </summary>
        private void NewParseWorkExperienceGroups(HtmlNode htmlNode)
        {
            HtmlNodeCollection hnc = htmlNode.SelectNodes("//*[@id='resume-detail-work-info']/div/*");

            if (hnc == null)
            {
                nodes.Clear();
                return;
            }

            // In this layout each child element is one company on its own, with no pairing.
            for (int i = 0; i < hnc.Count; i++)
            {
                HtmlDocument doc = new HtmlDocument();

                doc.DocumentNode.InnerHtml = hnc[i].OuterHtml;

                nodes.Add(doc.DocumentNode);
            }
        }

        /// <summary>
        /// 是否组的第一个节点
        /// </summary>
        bool IsGroupStart(HtmlNode htmlNode)
        {
            if (htmlNode == null)
                return false;
            if (htmlNode.OriginalName != "div")
                return false;
            // The class attribute must equal "resume-job-title" exactly, so an element carrying
            // extra classes is not a group start.
            if (htmlNode.GetAttributeValue("class", null) != "resume-job-title")
                return false;

            return true;
        }

        /// <summary>
        /// 解析工作经历，返回工作经历的实体列表
        /// </summary>
        public List<WorkExperience> ParseWorkExperiences()
        {
            List<WorkExperience> results = new List<WorkExperience>();
            if (this.Count == 0)
            {
                return results;
            }
            for (int i = 0; i < this.Count; i++)
            {
                WorkExperienceItemParser p = new WorkExperienceItemParser(nodes[i]);
                WorkExperience item = _isNew ? p.NewParseWorkExperienceItem() : p.ParseWorkExperienceItem();

                if (item != null)
                {
                    results.Add(item);
                }
            }

            return results;
        }

        public int Count
        {
            get { return nodes.Count; }
        }
    }
}
