/*
 * Filters for resume queries that stay IQueryable, so they can be chained, e.g.
 * query.ValidateResumes().MemberResume(), and are run by the query provider instead of in memory.
 */
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public static class ResumeExtension
    {
        /// <summary>
        /// 返回未删除的简历
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static IQueryable<Resume> ValidateResumes(this IQueryable<Resume> query)
        {
            return from resume in query
                   where resume.Deleted == false
                   select resume;
        }
        //网站会员Id
        /// <summary>
        /// 会员简历
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static IQueryable<Resume> MemberResume(this IQueryable<Resume> query)
        {
            // MemberResume and NotMemberResume split any query into two disjoint parts by whether
            // MemberId is set.
            return from resume in query
                   where resume.MemberId !=null
                   select resume;
        }
        /// <summary>
        /// 非会员简历
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static IQueryable<Resume> NotMemberResume(this IQueryable<Resume> query)
        {
            // Applied after MemberResume on the same query, this yields nothing, since MemberId
            // cannot be both null and non-null.
            return from resume in query
                   where resume.MemberId == null
                   select resume;
        }
    }
}
