/*
 * Sums one staff member's bonus amounts over distribution records whose parent distribution has
 * status 3 and an application time in a range that includes fromTime but excludes toTime.
 */
using System;
using System.Linq;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    /// <summary>
    /// 与DistributionStaff相关的IQueryable扩展
    /// </summary>
    public static class DistributionStaffExtension
    {
        /// <summary>
        /// 查询指定人在指定日期范围内当月已经完成的奖金总和
        /// </summary>
        /// <param name="query">提成记录查询</param>
        /// <param name="staffId">查询的人员编号</param>
        /// <param name="fromTime">月份起始日</param>
        /// <param name="toTime">月份结束日</param>
        /// <returns>调用前指定人在指定日期范围内当月已完成的奖金总和</returns>
        public static decimal GetBonusAmount(this IQueryable<DistributionStaff> query, int staffId, DateTime fromTime, DateTime toTime)
        {
            // The nullable cast makes Sum return null when nothing matches, and the ?? turns that
            // into 0. Because toTime is excluded, passing the first day of the next month covers a
            // whole month.
            decimal bonusamount = query.Where(s => s.StaffId == staffId && s.Detail.Distribution.ApplicationTime >= fromTime
                && s.Detail.Distribution.ApplicationTime < toTime && s.Detail.Distribution.Status == 3).Sum(s => (decimal?)s.BonusesAmount) ?? 0;
            return bonusamount;
        }
    }
}
