/*
 * Adds query filters that narrow Consultant_OrderTag rows to one OrderTagCategory by comparing the
 * stored byte Category with the enum value cast to byte. Each filter returns a deferred
 * IQueryable, so the filters can be chained with other conditions before the query runs.
 */
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class OrderTagExtesion
    {
        public static IQueryable<Consultant_OrderTag> IndustryQuery(this IQueryable<Consultant_OrderTag> query)
        {
            return query.Where(s => s.Category == (byte) OrderTagCategory.Industry);
        }

        public static IQueryable<Consultant_OrderTag> LocationQuery(this IQueryable<Consultant_OrderTag> query)
        {
            return query.Where(s => s.Category == (byte) OrderTagCategory.Location);
        }

        public static IQueryable<Consultant_OrderTag> OccupationQuery(this IQueryable<Consultant_OrderTag> query)
        {
            return query.Where(s => s.Category == (byte) OrderTagCategory.Occupation);
        }
    }
}
