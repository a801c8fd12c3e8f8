/*
 * Defines one position within a company entry, linked back to that entry so company data can be
 * read from the position. Also defines a generic map record that pairs a source code and memo with
 * a target code.
 */
using System.Collections.Generic;

namespace Brilavan
{
    public class BrilavanResumeWorkDetail
    {
        private BrilavanResumeWork workExp;

        public BrilavanResumeWorkDetail(BrilavanResumeWork workExp)
        {
            this.workExp = workExp;
        }
        public KeyValuePair<string, DateRange> DateRange { get; set; }

        public string JobTitle { get; set; }

        /// <summary>
        /// Returns the company entry given to the constructor unless the setter replaced it. The
        /// adapter reads the company name and industry through it.
        /// </summary>
        public BrilavanResumeWork Work
        {
            get { return workExp; }
            set { workExp = value; }
        }

        public string DutyDescription { get; set; }

        public string PerformanceDescription { get; set; }
    }

    public class MapInfo<T>
    {
        public string Code { get; set; }

        public string Memo { get; set; }

        public T JalnenexCode { get; set; }

        public override string ToString()
        {
            return string.Format("Code={0}, Memo={1}, JalnenexCode={2}", Code, Memo, JalnenexCode);
        }
    }

    public static class MapInfo
    {
        /// <summary>
        /// The memo comes first and the code second. JalnenexCode is left at its default.
        /// </summary>
        public static MapInfo<string> Create(string memo, string code)
        {
            return new MapInfo<string>() { Code = code, Memo = memo };
        }
    }
}
