/*
 * Reads the job-seeking status text from a resume, from an alert paragraph in the older layout or
 * a user-status-tag span in the newer one, and maps it to a code with TextDicts.JobHope.
 */
using System;
using HtmlAgilityPack;
using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    /// <summary>
    /// 简历中的求职状态解析器
    /// </summary>
    public class WorkStatusParser
    {
        private HtmlNode htmlNode;

        /// <summary>
        /// Initializes a new instance of the WorkStatusParser class.
        /// </summary>
        public WorkStatusParser(HtmlNode htmlNode)
        {
            this.htmlNode = htmlNode;
        }

        public DataView<string> ParseWorkStatus()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//div[@class='content']//div[@class='alert alert-warning']//p");
            if (node == null)
            {
                return new DataView<string>("", "");
            }
            // The fixed trailing sentence is removed and the rest trimmed so the text can match a
            // JobHope key exactly; unmatched text keeps its text with code "", and a missing node
            // gives ("", "").
            string text = node.InnerText.Replace("， 随时可以打电话联系我。", "").Trim();
            return new DataView<string>(text, TextDicts.JobHope.FindCodeOrDefault(text, ""));
        }

        public DataView<string> NewParseWorkStatus()
        {
            HtmlNode node = htmlNode.SelectSingleNode("//*[@id='resume-detail-basic-info']//span[@class='user-status-tag']");
            if (node == null)
            {
                return new DataView<string>("", "");
            }
            string text = node.InnerText.Replace("， 随时可以打电话联系我。", "").Trim();
            return new DataView<string>(text, TextDicts.JobHope.FindCodeOrDefault(text, ""));
        }
    }
}
