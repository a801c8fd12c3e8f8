/*
 * Narrows saved searches to those whose job lists the given staff id among its Managers or among
 * its Assistants; either one is enough.
 */
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public static class JobResumeRssExtension
    {
        public static IQueryable<JobResumeRss> MyJobResumeRssQuery(this IQueryable<JobResumeRss> query, int staffId)
        {
            return query.Where(s => s.Job.Managers.Any(a => a.StaffId == staffId) || s.Job.Assistants.Any(a => a.StaffId == staffId));
        }
    }
}
