/*
 * Adds a composable filter over expense application categories that keeps only rows marked IsUse
 * with Version 2; rows of other versions are excluded even when in use.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// ExpendApplicationCategory扩展方法
    /// </summary>
    public static class ExpendApplicationCategoryExtension
    {
        /// <summary>
        /// 查询当前使用的类型
        /// </summary>
        /// <param name="query">查询对象</param>
        /// <returns>查询对象</returns>
        public static IQueryable<ExpendApplicationCategory> CurrentUse(this IQueryable<ExpendApplicationCategory> query)
        {
            return query.Where(s => s.IsUse == true && s.Version == 2);
        }
    }
}
