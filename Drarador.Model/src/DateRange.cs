/*
 * Turns four year and month strings into nullable dates on the 1st of the month. An end that does
 * not parse, such as "至今", becomes null.
 */
using System;

namespace Drarador.Model
{
    /// <summary>
    /// 经历的起止年月；结束年月为空（“至今”）时 To 为 null
    /// </summary>
    public class DateRange
    {
        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        /// <summary>
        /// 年、月不是数字（如“至今”）的一端为 null
        /// </summary>
        public static DateRange FromString(string fromYear, string fromMonth, string toYear, string toMonth)
        {
            return new DateRange
            {
                From = Parse(fromYear, fromMonth),
                To = Parse(toYear, toMonth)
            };
        }

        private static DateTime? Parse(string year, string month)
        {
            int y, m;
            if (int.TryParse(year, out y) && int.TryParse(month, out m))
            {
                // DateTime throws ArgumentOutOfRangeException if the month is outside 1 to 12 or
                // the year is outside 1 to 9999. For example, "2015","13" throws instead of
                // returning null.
                return new DateTime(y, m, 1);
            }
            return null;
        }
    }
}
