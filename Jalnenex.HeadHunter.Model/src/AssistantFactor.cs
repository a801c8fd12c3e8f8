/*
 * Scores a stored entry time against three monthly cut-offs anchored in the current calendar
 * quarter, giving a factor from 0 to 3. The nullable entry time is fixed at construction and read
 * by each method. Every method rebuilds its cut-offs from DateTime.Now on each call, so the same
 * object can score differently as the clock moves. GetFactory and GetNowFactory score the earliest
 * entries 3 and fall to 0. GetOherFactory uses day 20 instead of day 10 and counts upward from 0.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    public class AssistantFactor
    {
        /// <summary>
        /// Set once in the constructor; when null, every method returns 0 before reading the clock.
        /// </summary>
        readonly DateTime? EntryTime;
        public AssistantFactor(DateTime? entryTime)
        {
            EntryTime = entryTime;
        }
        public int GetFactory()
        {
            if (EntryTime==null)
            {
                return 0;
            }
            DateTime nowTime = DateTime.Now;

            // Steps back to the same day in the first month of the current quarter. In May, (5 -
            // 1) % 3 = 1, so one month is removed, giving April. AddMonths clamps the day to the
            // target month's length, so May 31 becomes April 30.
            DateTime IntiM = nowTime.AddMonths(0 - (nowTime.Month - 1) % 3);
            // Moves to day 10 by subtracting today's day number rather than the clamped one, and
            // keeps the time of day. May 20 gives April 10, but May 31 gives April 30 minus 21
            // days, which is April 9.
            DateTime InitM1 = IntiM.AddDays(10-nowTime.Day);//1号
            DateTime InitM2 = InitM1.AddMonths(1);//2号
            DateTime InitM3 = InitM1.AddMonths(2);//3号

            // Bands are closed at the top. With cut-offs on Apr 10, May 10 and Jun 10, an entry up
            // to Apr 10 scores 3, up to May 10 scores 2, up to Jun 10 scores 1, and a later entry
            // scores 0. An entry exactly on a cut-off takes the higher score.
            if (EntryTime <= InitM1)
            {
                return 3;
            }
            if (EntryTime > InitM1)
            {
                if (EntryTime <= InitM2)
                {
                    return 2;
                }
            }
            if (EntryTime > InitM2)
            {
                if (EntryTime <= InitM3)
                {
                    return 1;
                }
            }
            if (EntryTime >= InitM3)
            {
                return 0;
            }

            return 0;
        }


        /// <summary>
        /// Repeats GetFactory's cut-offs and bands line for line, so both return the same value at
        /// the same moment.
        /// </summary>
        public int GetNowFactory()
        {
            if (EntryTime == null)
            {
                return 0;
            }
            DateTime nowTime = DateTime.Now;

            DateTime IntiM = nowTime.AddMonths(0 - (nowTime.Month - 1) % 3);
            DateTime InitM1 = IntiM.AddDays(10 - nowTime.Day);//1号
            DateTime InitM2 = InitM1.AddMonths(1);//2号
            DateTime InitM3 = InitM1.AddMonths(2);//3号

            if (EntryTime <= InitM1)
            {
                return 3;
            }
            if (EntryTime > InitM1)
            {
                if (EntryTime <= InitM2)
                {
                    return 2;
                }
            }
            if (EntryTime > InitM2)
            {
                if (EntryTime <= InitM3)
                {
                    return 1;
                }
            }
            if (EntryTime >= InitM3)
            {
                return 0;
            }

            return 0;
        }


        public int GetOherFactory()
        {
            if (EntryTime == null)
            {
                return 0;
            }
            DateTime nowTime = DateTime.Now;

            DateTime IntiM = nowTime.AddMonths(0 - (nowTime.Month - 1) % 3);
            // The first cut-off is day 20 of the quarter's first month, with the same day-clamping
            // effect as the day-10 version.
            DateTime InitM1 = IntiM.AddDays(20 - nowTime.Day);//1号
            DateTime InitM2 = InitM1.AddMonths(1);//2号
            DateTime InitM3 = InitM1.AddMonths(2);//3号

            // Bands are half-open and the scale is reversed. An entry before the first cut-off
            // scores 0, and entries from each later cut-off score 1, 2 and then 3. An entry
            // exactly on a cut-off takes the higher score.
            if (EntryTime < InitM1)
            {
                return 0;
            }
            if (EntryTime >= InitM1)
            {
                if (EntryTime < InitM2)
                {
                    return 1;
                }
            }
            if (EntryTime >= InitM2)
            {
                if (EntryTime < InitM3)
                {
                    return 2;
                }
            }
            if (EntryTime >= InitM3)
            {
                return 3;
            }

            return 0;
        }
    }
}
