/*
 * Filters in-memory profits to a period around a reference time, or to the period before it. The
 * month filters match one exact calendar day, the quarter filters use a half-open range, and the
 * year filters compare only the year number. Each returns a deferred sequence that is evaluated
 * when enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
  public static  class ProfitCollectionExtesion
  {
      public static IEnumerable<Profit> CurrentMonth(this IEnumerable<Profit> query, DateTime time)
      {
          // This compares whole days, not months. A profit matches only when its Date falls on the
          // same calendar day as time, with the time of day ignored on both sides.
          return query.Where(s => s.Date.Date == time.Date);
      }

      public static IEnumerable<Profit> PreMonth(this IEnumerable<Profit> query, DateTime time)
      {
          // AddMonths clamps to the end of a shorter month, so a reference on day 31 looks for day
          // 30 when the previous month has 30 days.
          return query.Where(s => s.Date.Date == time.AddMonths(-1).Date);
      }

      public static IEnumerable<Profit> CurrentQuarter(this IEnumerable<Profit> query, DateTime time)
      {
          // Moves to midnight on the first day of the quarter's first month; for
          // example 15 May 10:00 gives 1 Apr 00:00. The range is [start, start + 3 months).
          var startQuarter = time.Date.AddMonths(0 - (time.Month - 1) % 3).AddDays(1 - time.Day);
          var endQuarter = startQuarter.AddMonths(3);
          return query.Where(s => s.Date >= startQuarter && s.Date < endQuarter);
      }

      public static IEnumerable<Profit> PreQuarter(this IEnumerable<Profit> query, DateTime time)
      {
          // This uses the same start as CurrentQuarter, moved back three months. From the first
          // quarter it reaches the last quarter of the previous year.
          var startQuarter = time.Date.AddMonths(0 - (time.Month - 1) % 3).AddDays(1 - time.Day).AddMonths(-3);
          var endQuarter = startQuarter.AddMonths(3);

          return query.Where(s => s.Date >= startQuarter && s.Date < endQuarter);
      }


      public static IEnumerable<Profit> CurrentYear(this IEnumerable<Profit> query, DateTime time)
      {
          return query.Where(s => s.Date.Year == time.Year);
      }

      public static IEnumerable<Profit> PreYear(this IEnumerable<Profit> query, DateTime time)
      {
          // Month and day are ignored; only the year number is compared.
          return query.Where(s => s.Date.Year == time.Year - 1);
      }
    }
}
