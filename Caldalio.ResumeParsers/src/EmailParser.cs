/*
 * Extracts the email address from the email span in the resume's user-info header. It returns null
 * when the span is absent, shows only the asterisk mask, or has no @ after the label prefix is
 * removed.
 */
using System;
using System.Linq;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class EmailParser
    {
        private static readonly string Mask = "**********";

        private HtmlNode docNode;

        public EmailParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public string ParseEmail()
        {
            HtmlNode emailNode = docNode.SelectSingleNode("//div[@class='user-info clearfix']/div/p/span[@class='email']");
            // A value equal to the ten-asterisk mask means the address is hidden, so it is treated
            // as no email.
            if (emailNode == null || Mask == HtmlNodeUtilities.TrimedInnerText(emailNode))
            {
                return null;
            }
            string email = HtmlNodeUtilities.TrimedInnerText(emailNode);
            email = email.Replace("邮箱：", string.Empty);
            if (!email.Contains("@")) {
                return null;
            }
            return email;
        }
    }
}
