using System;

namespace Drarador.Model
{
    /// <summary>
    /// 经历的起止年月；结束年月为空（“至今”）时为当前经历，To 为 null
    /// </summary>
    public class DateRange
    {
        public DateTime? From { get; set; }

        public DateTime? To { get; set; }

        public bool IsCurrent { get; set; }

        /// <summary>
        /// 年、月不是合法数字的一端为 null
        /// </summary>
        public static DateRange FromString(string fromYear, string fromMonth, string toYear, string toMonth)
        {
            var range = new DateRange
            {
                From = Parse(fromYear, fromMonth),
                To = Parse(toYear, toMonth)
            };
            range.IsCurrent = range.From != null && range.To == null;
            return range;
        }

        private static DateTime? Parse(string year, string month)
        {
            int y, m;
            if (int.TryParse(year, out y) && int.TryParse(month, out m) && y >= 1 && y <= 9999 && m >= 1 && m <= 12)
            {
                return new DateTime(y, m, 1);
            }
            return null;
        }
    }
}
