/*
 * Returns the ids of the companies linked to a staff member. These are the staff's own company,
 * companies whose ManageCompanyId equals it, and companies whose region lists the staff as
 * manager, second manager, train manager or HR manager.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace Jalnenex.HeadHunter.Model
{
    public static class ExtendCompany
    {
        public static int[] RegionCompanies(this IQueryable<Company> query, Staff staffId)
        {
            Expression<Func<Company, bool>> func = s => s.Region.ManagerStaffId == staffId.StaffId
                || s.Id == staffId.CompanyId
                || s.ManageCompanyId == staffId.CompanyId
                || s.Region.SecondManagerStaffId == staffId.StaffId
                || s.Region.TrainManager == staffId.StaffId
                || s.Region.HRManager == staffId.StaffId;

            return query.Where(func).Select(s => s.Id).ToArray() ?? new int[] { };
        }
    }


}
