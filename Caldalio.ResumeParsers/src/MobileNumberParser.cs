/*
 * Extracts the phone number text from the older resume layout. It returns null when the cellphone
 * span is missing, shows only the asterisk mask, or has no digit once the label is removed.
 */
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Caldalio.ResumeParsers
{
    public class MobileNumberParser
    {
        private HtmlNode docNode;

        public MobileNumberParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public string ParseMobileNumber()
        {
            var node = docNode.SelectSingleNode("//div[@class='user-info clearfix']/div/p/span[@class='cellphone']");
            if (node == null || node.TrimedInnerText() == Mask)
            {
                return null;
            }
            string mobileNumberString = node.TrimedInnerText();
            mobileNumberString =mobileNumberString.Replace("手机：",string.Empty);
            // The pattern is unanchored, so one digit is enough, and the returned string keeps any
            // other characters.
            if (!Regex.IsMatch(mobileNumberString, @"\d+"))
            {
                return null;
            }
            
            return mobileNumberString;
        }

        private static readonly string Mask = "**********";
    }
}
