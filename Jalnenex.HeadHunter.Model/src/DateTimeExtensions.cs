/*
 * Adds DateTime extension methods. Each one is a thin wrapper over DateTime.ToString with a fixed
 * custom pattern at day, hour or minute precision, and one method takes the caller's own pattern.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// 精确到天的中文日期格式化
        /// </summary>
        public static string ToAccuratetDayChineseString(this DateTime date)
        {
            return date.ToString("yyyy年MM月dd日");
        }
        /// <summary>
        /// 精确到小时的日期格式化
        /// </summary>
        public static string ToAccurateHourString(this DateTime date)
        {
            // HH is the 24-hour clock, and the result has no minutes at all.
            return date.ToString("yyyy.MM.dd HH");
        }
        /// <summary>
        /// 精确到天的日期格式化
        /// </summary>
        public static string ToAccuratetDayString(this DateTime date)
        {
            return date.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// 精确到分的日期格式化
        /// </summary>
        public static string ToAccurateMinuteString(this DateTime date)
        {
            // The colon is the culture's time separator, so the output can vary with the current
            // culture.
            return date.ToString("yyyy-MM-dd HH:mm");
        }

        /// <summary>
        /// A null format is passed on as an empty string, and DateTime.ToString treats an empty
        /// string as the general pattern.
        /// </summary>
        public static string ToCustomString(this DateTime date,string format)
        { return date.ToString(format ?? ""); }

    }
}
