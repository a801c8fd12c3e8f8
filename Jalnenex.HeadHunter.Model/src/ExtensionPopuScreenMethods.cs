/*
 * Extension helpers for popup screens. One queues a read record for a staff member; the other
 * tells whether a proposed display window overlaps no popup in a query.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class ExtensionPopuScreenMethods
    {
        public static void CreateReadedLog(this System.Data.Entity.DbSet<AppPopupScreenReaded> readed,int popId,int staffId)
        {
            var time = DateTime.Now;
            readed.Add(new AppPopupScreenReaded {
                PopupScreenId = popId,
                StaffId = staffId,
                CreatedTime = time
            });
        }

        /// <summary>
        /// Returns true only when [startTime, endTime] overlaps no popup in the query, with
        /// inclusive bounds: an existing window from day 1 to day 10 rejects a new one that starts
        /// on day 10. Each test runs as its own Any query.
        /// </summary>
        public static bool CheckTimeRange(this IQueryable<AppPopupScreen> query, DateTime startTime, DateTime endTime)
        {
            if(query.Any(s=> s.TimeStart <= startTime && startTime <= s.TimeEnd))
            {
                return false;
            }

            if(query.Any(s => s.TimeStart <= endTime && endTime <= s.TimeEnd))
            {
                return false;
            }

            if (query.Any(s => startTime <= s.TimeStart && s.TimeEnd <= endTime))
            {
                return false;
            }

            return true;
        }

    }
}
