/*
 * Holds query filters for stock lists and for stock reassignment records, plus a counting helper
 * over ID/Num pairs. MineStockRedution builds on StockRedutioningQuery, so "mine" there means in
 * progress and applied for by the given staff.
 */
namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    using System.Collections.Generic;
    using System.Linq;
    public static class StockExtend
    {
        /// <summary>
        /// 我的名单
        /// </summary>
        /// <param name="stockQuery"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public static IQueryable<Stock> MineStock(this IQueryable<Stock> stockQuery, int staffId)
        {
            // Ownership is decided only by ShareHolderId.
            return stockQuery.Where(s => s.ShareHolderId == staffId);
        }

        #region 名单重新分配

        /// <summary>
        /// 获取我的名单
        /// </summary>
        /// <param name="stockRedutionQueryable"></param>
        /// <param name="staffId"></param>
        /// <returns></returns>
        public static IQueryable<StockReduction> MineStockRedution(this IQueryable<StockReduction> stockRedutionQueryable, int staffId)
        {
            return stockRedutionQueryable.StockRedutioningQuery().Where(s => s.AppStaffId == staffId);
        }

        /// <summary>
        /// 名单重新分配中的查询
        /// </summary>
        /// <param name="stockRedutionQueryable"></param>
        /// <returns></returns>
        public static IQueryable<StockReduction> StockRedutioningQuery(this IQueryable<StockReduction> stockRedutionQueryable)
        {
            // Status 1 and 2 count as in progress, and every other status is left out.
            return stockRedutionQueryable.Where(s => s.Status == 2 || s.Status == 1);
        }

        /// <summary>
        /// 获取涉及名单重新分配的员工ID，进行显示
        /// </summary>
        /// <param name="stockRedutionQueryable"></param>
        /// <returns></returns>
        public static int[] ClearanceStaffes(this IQueryable<StockReduction> stockRedutionQueryable)
        {
            // Returns each AppStaffId once that has at least one record with UnNum 0. No status
            // filter is applied unless the caller adds one first.
            return stockRedutionQueryable.Where(s => s.UnNum == 0).GroupBy(s => s.AppStaffId).Select(s => s.Key).ToArray();
        }
        #endregion

        public class StockFilterData
        {
            public int ID { get; set; }

            public int Num { get; set; }
        }

        /// <summary>
        /// Begins with the count of source2 and subtracts one for each source1 item that finds a
        /// source2 entry with the same ID and a Num no greater than its own. For example, source2
        /// {(1,5),(2,3)} and source1 {(1,6),(2,1)} give 1. SingleOrDefault throws if two source2
        /// entries match one item. Repeated IDs in source1 each subtract on their own.
        /// </summary>
        public static int StockExcept(this List<StockFilterData> source1, List<StockFilterData> source2)
        {

            var result = source2.Count;

            source1.ForEach(f =>
            {
                if (source2.SingleOrDefault(ss => ss.ID == f.ID && ss.Num <= f.Num) != null)
                {
                    result--;
                }
            });

            return result;

        }


    }
}
