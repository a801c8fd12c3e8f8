/*
 * Narrows hiring performance records to one step stage by exact match on the StepStatus text: "2",
 * "6", "9" or "8". Each filter is deferred LINQ that runs again on every enumeration. A null or
 * padded status matches none of them.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class HiringPerformanceCollectionExtionMethods
    {
        public static IEnumerable<HiringPerformance> TuiJianQuery(this IEnumerable<HiringPerformance> query)
        {
            return query.Where(s => s.StepStatus == "2");
        }
        public static IEnumerable<HiringPerformance> MianShiQuery(this IEnumerable<HiringPerformance> query)
        {
            return query.Where(s => s.StepStatus == "6");
        }
        public static IEnumerable<HiringPerformance> RuzhiQuery(this IEnumerable<HiringPerformance> query)
        {
            return query.Where(s => s.StepStatus == "9");
        }
        public static IEnumerable<HiringPerformance> OfferQuery(this IEnumerable<HiringPerformance> query)
        {
            return query.Where(s=>s.StepStatus =="8");
        }
    }
}
