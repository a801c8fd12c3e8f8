/*
 * Adds IQueryable filters over talents that keep status 3, TuijianStatus 1 or FenzhanTuijianStatus
 * 1. Each one only appends a Where clause, so they can be chained with other filters and still run
 * as a single query.
 */
using System.Linq;

namespace Jalnenex.HeadHunter.Model.DomainServices
{
    public static class ExtensionTalent
    {
        /// <summary>
        /// 已经人才推荐通过的人选
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static IQueryable<Talent> YitongguoQuery(this IQueryable<Talent> query)
        {
            return query.Where(s => s.Status == 3);
        }
        /// <summary>
        /// 主站人才推荐
        /// </summary>
        /// <returns></returns>
        public static IQueryable<Talent> HomePageTalentQuert(this IQueryable<Talent> query)
        {
            return query.Where(s => s.TuijianStatus == 1);
        }
        /// <summary>
        /// 分站人才推荐
        /// </summary>
        /// <returns></returns>
        public static IQueryable<Talent> FenzhanTalentQuert(this IQueryable<Talent> query)
        {
            return query.Where(s => s.FenzhanTuijianStatus == 1);
        }
    }
}
