/*
 * Holds a from/to pair of date strings; FromString splits text on " -- ", and ToString joins the
 * pair with "~".
 */
using System;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlDateRange
    {
        public HtmlDateRange()
        {
            From = string.Empty;
            To = string.Empty;
        }

        public string From { get; set; }
        public string To { get; set; }

        public override string ToString()
        {
            return string.Format("{0}~{1}", From, To);
        }

        internal static HtmlDateRange FromString(string html)
        {
            // Only trailing full-width colons are removed; input without " -- " makes
            // attributes[1] throw IndexOutOfRangeException.
            var attributes = html.TrimEnd('：').Split(new[] {" -- "}, StringSplitOptions.None);
            return new HtmlDateRange
                {
                    From = attributes[0],
                    To = attributes[1]
                };
        }
    }
}
