/*
 * Year and month of an experience end point. The values are stored unchecked, and ToDateTime
 * converts them to the first day of that month.
 */
using System;

namespace HeadHunter.ResumeAdaption
{
    /// <summary>
    /// 年月；经历的起止时间只精确到月
    /// </summary>
    public class YearMonth
    {
        public int Year { get; set; }

        public int Month { get; set; }

        public YearMonth(int year, int month)
        {
            this.Year = year;
            this.Month = month;
        }

        /// <summary>
        /// 该月的 1 日
        /// </summary>
        public DateTime ToDateTime()
        {
            // Throws ArgumentOutOfRangeException when Month is outside 1 to 12 or Year is outside
            // 1 to 9999.
            return new DateTime(Year, Month, 1);
        }
    }
}
