/*
 * Models one calendar quarter of a year, cut short at a deadline. A static table maps quarters 1–4
 * to their months. FromTime is the quarter's first day, and ToTimeOfQuarter is the first day after
 * it, an exclusive end. IsValid needs the deadline on or after FromTime; ToTime returns the
 * deadline when it falls inside the quarter and the quarter's end otherwise. A quarter outside 1–4
 * throws KeyNotFoundException once a month or time property is read.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 根据年份、季度和截至时间生成一个季度，如果大于当前季度则设置为无效的
    /// </summary>
    public class QuarterDate
    {
        private readonly int year;
        private readonly int quarter;
        private readonly DateTime deadline;
        public static Dictionary<int, int[]> MonthsOfQuarter;
        public QuarterDate(int year, int quarter, DateTime deadline)
        {
            this.year = year;
            this.quarter = quarter;
            this.deadline = deadline;
        }
        static QuarterDate()
        {
            MonthsOfQuarter = new Dictionary<int, int[]>();
            MonthsOfQuarter.Add(1, new int[] { 1, 2, 3 });
            MonthsOfQuarter.Add(2, new int[] { 4, 5, 6 });
            MonthsOfQuarter.Add(3, new int[] { 7, 8, 9 });
            MonthsOfQuarter.Add(4, new int[] { 10, 11, 12 });
        }
        /// <summary>
        /// 根据月份查出属于第几季度
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public static int GetQuartOfMonth(int month)
        {
            // A month outside 1–12 matches no entry, so the key of the default pair, 0, is
            // returned.
            return MonthsOfQuarter.FirstOrDefault(s => s.Value.Contains(month)).Key;
        }
        public int MinMonth
        {
            get
            {
                return MonthsOfQuarter[quarter].Min();
            }
        }
        public int MaxMonth
        {
            get
            {
                return MonthsOfQuarter[quarter].Max();
            }
        }
        public DateTime FromTime { get { return new DateTime(year, this.MinMonth, 1); } }
        public bool IsValid { get { return deadline >= FromTime; } }
        public DateTime ToTime
        {
            get
            {
                // For quarter 2 with a mid-May deadline, ToTime is the deadline; with a deadline
                // in August, it is the first of July.
                return IsInclude ? deadline : ToTimeOfQuarter;
            }
        }

        public bool IsInclude { get { return IsValid && deadline < ToTimeOfQuarter; } }

        public DateTime ToTimeOfQuarter { get { return new DateTime(year, MaxMonth, 1).AddMonths(1); } }
    }
}
