/*
 * Narrows a resume-read query to records read by the given staff id, staying IQueryable so the
 * filter composes with later query operators.
 */
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public static class JobResumeReadExtension
    {
        public static IQueryable<JobResumeRead> MyJobResumeQuery(this IQueryable<JobResumeRead> query, int staffId)
        {
            return query.Where(s => s.ReadStaffId == staffId);
        }
    }
}
