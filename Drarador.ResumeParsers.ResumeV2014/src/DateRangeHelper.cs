/*
 * Turns the first "start - end" date range found anywhere in a string into a DateRange, or returns
 * null when none is present.
 */
using System.Text.RegularExpressions;

using Drarador.Model;

namespace Drarador.ResumeParsers.ResumeV2014
{
    /// <summary>
    /// 负责提供常用的操作DateRange的方法
    /// </summary>
    public static class DateRangeHelper
    {
        /// <summary>
        /// For 2010.09 - 2014.06 the four groups are 2010, 09, 2014 and 06. For 2012.03 - 至今 the
        /// two end groups are unmatched and are passed as empty strings.
        /// </summary>
        internal static DateRange Parse(string input)
        {
            var match = DateRangeRegex.Match(input);
            if(!match.Success)
            {
                return null;
            }
            return DateRange.FromString(match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value, match.Groups[4].Value);
        }

        static readonly Regex DateRangeRegex = new Regex(@"(\d+)\.(\d+) \- (?:(\d+)\.(\d+)|至今)", RegexOptions.Compiled);
    }
}
