/*
 * Filters distribution staff rows by their distribution's status, keeping status 1 or 3. The
 * filter runs either as an Entity Framework query or over loaded objects, and the in-memory
 * version also sums performance amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;

namespace Jalnenex.HeadHunter.Model
{
    public static class DistributaionCollectionExtionMethods
    {
        public static IQueryable<DistributionStaff> ValidDistributionStaff(this IQueryable<DistributionStaff> query,DateTime from,DateTime to)
        {
            // The window is half-open: from is inclusive and to is exclusive, so back-to-back
            // ranges that share a bound count each application once. The Includes load staff,
            // detail, distribution and income in the same query.
            return query.Where(s=>s.Detail.Distribution.ApplicationTime >= from && s.Detail.Distribution.ApplicationTime <to
                && (s.Detail.Distribution.Status == 3 || s.Detail.Distribution.Status == 1))
                .Include(s=>s.Staff)
                .Include(s=>s.Detail)
                .Include(s=>s.Detail.Distribution)
                .Include(s=>s.Detail.Distribution.Income);
        }
        public static IQueryable<DistributionStaff> ValidDistributionStaff(this IQueryable<DistributionStaff> query)
        {
            return query.Where(s => s.Detail.Distribution.Status == 3 || s.Detail.Distribution.Status == 1);
        }
        public static decimal GetPerformanceAmount(this IEnumerable<DistributionStaff> ds)
        {
            return ds.Where(s => s.Detail.Distribution.Status == 3 || s.Detail.Distribution.Status == 1).Sum(s => s.PerformanceAmount);
        }

    }
}
