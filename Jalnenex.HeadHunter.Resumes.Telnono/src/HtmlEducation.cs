/*
 * Turns education entries, one string each, into objects holding a date range, school, field and
 * level. FromList converts them lazily through FromHtml, one entry per enumeration step.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlEducation
    {
        public HtmlEducation()
        {
            DateRange = new HtmlDateRange();
            School = string.Empty;
            Field = string.Empty;
            EducationLevel = string.Empty;
        }

        public HtmlDateRange DateRange { get; set; }
        public string School { get; set; }
        public string Field { get; set; }
        public string EducationLevel { get; set; }

        /// <summary>
        /// Because of yield return, a malformed entry throws only when enumeration reaches it, not
        /// when FromList is called.
        /// </summary>
        internal static IEnumerable<HtmlEducation> FromList(string[] entities)
        {
            foreach (var entity in entities)
            {
                yield return FromHtml(entity);
            }
        }

        private static HtmlEducation FromHtml(string html)
        {
            // Splitting on both separators turns "A -- B：School | Field | Level" into four parts,
            // with the colon already gone from the date part; fewer parts throw
            // IndexOutOfRangeException, and extra parts are ignored.
            var attributes = html.Split(new[] {"：", " | "}, StringSplitOptions.None);
            return new HtmlEducation
                {
                    DateRange = HtmlDateRange.FromString(attributes[0]),
                    School = attributes[1],
                    Field = attributes[2],
                    EducationLevel = attributes[3],
                };
        }
    }
}
