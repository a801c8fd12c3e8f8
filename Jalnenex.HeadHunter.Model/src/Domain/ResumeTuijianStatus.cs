/*
 * Classifies a candidate for recommendation as one of three string codes, 0, 1 or 2, based on a
 * status code and the time of last communication. Fixed status lists decide most cases. For the
 * time-dependent list, communication within 60 days before now gives Wurao, and older
 * communication gives Ketuijian.
 */
using System;
using System.Linq;


namespace Jalnenex.HeadHunter.Model.Domain
{
    public class ResumeTuijianStatus
    {
        public const string Ketuijian = "1";

        public const string Wurao = "2";

        public const string None = "0";

        public static readonly string[] KetuiStatusList = new[] { "3", "5", "7" };

        public static readonly string[] WuraoStatusList = new[] { "13", "9" };

        public static readonly string[] WuraoKetuiByTimeStatusList = new[] { "1", "2", "4", "6", "11", "10", "8" };

        private static readonly string DefaultTicks = DateTime.MinValue.Ticks.ToString();

        public static string GetResumeTuijianStatus(DateTime communicationTime, string candidateStatus, DateTime now)
        {
            // Passes the DateTime as its tick count, so this overload never reaches the empty-time
            // branch; only an empty status returns None here.
            return GetResumeTuijianStatus(communicationTime.Ticks.ToString(), candidateStatus, now);
        }

        public static string GetResumeTuijianStatus(string communicationTime, string candidateStatus, DateTime now)
        {
            if (string.IsNullOrEmpty(communicationTime) || string.IsNullOrEmpty(candidateStatus))
            {
                return None;
            }

            if (KetuiStatusList.Contains(candidateStatus))
            {
                return Ketuijian;
            }

            if (WuraoStatusList.Contains(candidateStatus))
            {
                return Wurao;
            }

            if (WuraoKetuiByTimeStatusList.Contains(candidateStatus))
            {
                // communicationTime must be a decimal tick count, or Convert.ToInt64 throws
                // FormatException. Example: if now is 1 March in a non-leap year, the cutoff is 31
                // December. Communication on 15 February is at or after the cutoff, giving Wurao;
                // communication on 15 December gives Ketuijian.
                if (GetTimeLineTicks(now).Ticks <= Convert.ToInt64(communicationTime))
                {
                    return Wurao;
                }

                return Ketuijian;
            }

            return None;
        }

        /// <summary>
        /// 时间线
        /// </summary>
        /// <param name="compareDate">要对比的时间</param>
        /// <returns></returns>
        public static DateTime GetTimeLineTicks(DateTime compareDate)
        {
            return compareDate.AddDays(-60);
        }
    }
}
