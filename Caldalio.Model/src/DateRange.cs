/*
 * Builds the start and end year-month of an experience from four strings. It marks the range as
 * current when only the end is missing.
 */
namespace Caldalio.Model
{
    /// <summary>
    /// 经历的起止年月；结束年月为空（“至今”）时为当前经历
    /// </summary>
    public class DateRange
    {
        public YearMonth From { get; set; }

        public YearMonth To { get; set; }

        public bool IsCurrent { get; set; }

        /// <summary>
        /// 年或月为空、不是数字时，该端为 null；有开始、无结束即为至今
        /// </summary>
        public static DateRange FromString(string fromYear, string fromMonth, string toYear, string toMonth)
        {
            var range = new DateRange
            {
                From = Parse(fromYear, fromMonth),
                To = Parse(toYear, toMonth)
            };
            // For example, from "2015","3" to "",""; gives From 2015-3, To null and IsCurrent
            // true. If both ends are empty, IsCurrent is false.
            range.IsCurrent = range.From != null && range.To == null;
            return range;
        }

        /// <summary>
        /// Both parts must parse as integers. The numbers are kept as parsed, so month 13 stays 13.
        /// </summary>
        private static YearMonth Parse(string year, string month)
        {
            int y, m;
            if (int.TryParse(year, out y) && int.TryParse(month, out m))
            {
                return new YearMonth(y, m);
            }
            return null;
        }
    }
}
