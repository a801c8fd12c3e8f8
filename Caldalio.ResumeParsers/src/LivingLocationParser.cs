/*
 * Reads the living location in the older resume layout from the title attribute of a fixed span.
 * The text is mapped by exact lookup in TextDictHelper.LocationDict, and null is returned when the
 * span or the key is missing.
 */
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public class LivingLocationParser
    {
        private HtmlNode docNode;

        public LivingLocationParser(HtmlNode docNode)
        {
            this.docNode = docNode;
        }

        public Location ParseLivingLocation()
        {
            var node = docNode.SelectSingleNode("//div[@class='user-info clearfix']/div/p[3]/span[1]");
            if (node == null)
            {
                return null;
            }

            // Double spaces become dashes and only the first two parts are kept, so A  B  C
            // becomes A-B. The result must equal a dictionary key exactly.
            string locationText = node.Attributes["title"].Value.Replace("  ", "-");
            string[] split = locationText.Split('-');
            // ignore districts
            if (split.Length > 2)
            {
                locationText = split[0] + "-" + split[1];
            }

            if (TextDictHelper.LocationDict.ContainsKey(locationText))
            {
                return TextDictHelper.LocationDict[locationText];
            }
            return null;
        }

        private static Regex SpaceRegex = new Regex(@"\s+", RegexOptions.Compiled);
    }
}
