/*
 * Renumbers ISortOrder items in place as 1, 2, 3 and so on: current items first, then the latest
 * DateFrom, then the latest DateTo. A null sequence throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    public static class SortOrderExtend
    {
        public static void ResetSordOrders(this IEnumerable<ISortOrder> sordOrders)
        {
            if (sordOrders == null)
            {
                throw new ArgumentNullException("sordOrders", "not null");
            }

            int order = 0;
            // LINQ ordering is stable, so items that tie on all three keys keep their input order.
            foreach (var item in sordOrders.OrderByDescending(s => s.IsCurrent)
                .ThenByDescending(s => s.DateFrom).ThenByDescending(s=>s.DateTo))
            {
                item.SortOrder = (byte)(++order);
            }
        }


    }
}
