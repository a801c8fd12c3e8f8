/*
 * Supplies LINQ filters that narrow Staff and Company queries by status codes, plus in-memory
 * helpers that pick the first item by sort order or time and check manager roles. The IQueryable
 * filters only add Where clauses, so they can be chained and run wherever the query is finally
 * executed. Staff status is compared as the strings "0" and "1", company status as ints from
 * CompanyStatusEnum.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.Model.Domain;
using Jalnenex.HeadHunter.FrameWork;

namespace Jalnenex.HeadHunter.Model
{
    public static class ExtensionMethods
    {
        public static string FirsLocation(this IEnumerable<JobLocation> locations)
        {
            // Materialises the sequence once so that Any and OrderBy do not enumerate it twice;
            // empty input gives string.Empty, otherwise the result is the LocationId with the
            // lowest SortOrder.
            var enumerable = locations as JobLocation[] ?? locations.ToArray();
            if (!enumerable.Any())
            {
                return string.Empty;
            }
            var location = enumerable.OrderBy(s => s.SortOrder).FirstOrDefault();

            return location == null ? string.Empty : location.LocationId;
        }

        public static string[] Assistants(this IEnumerable<ClientAssistant> assistants)
        {
            var clientAssistants = assistants as ClientAssistant[] ?? assistants.ToArray();
            if (!clientAssistants.Any())
            {
                return new string[0];
            }

            // Returns staff names in SortOrder order, so each assistant needs its Staff loaded.
            return clientAssistants.OrderBy(s => s.SortOrder).Select(s => s.Staff.Name).ToArray();
        }

        public static string FirstExpandedName(this IEnumerable<Attachment2> lAttachment2s)
        {
            // null or empty input gives string.Empty; otherwise the ExpandedName of the newest
            // attachment by CreatedTime.
            return lAttachment2s == null ? string.Empty : !lAttachment2s.Any() ? string.Empty : lAttachment2s.OrderByDescending(s => s.CreatedTime).FirstOrDefault().ExpandedName;
        }

        public static IQueryable<Staff> AliveStaffes(this IQueryable<Staff> staffs)
        {
            return staffs.Where(s => s.Status == "0");
        }

        public static IQueryable<Staff> AliveCompanyStaffes(this IQueryable<Staff> staffs)
        {
            // Computed outside the lambda so that the query expression holds a plain int instead
            // of a method call.
            int aliveStatus = CompanyStatusEnum.Enable.ParseToInt();

            return staffs.Where(s => s.Status == "0" && s.Company.Status == aliveStatus);
        }

        public static IQueryable<Staff> AliveNormalStaffes(this IQueryable<Staff> staffs)
        {
            return staffs.Where(s => s.Status == "0" && s.AccountStatus == 0);
        }

        public static IQueryable<Staff> PerformanceNormalStaffes(this IQueryable<Staff> staffs)
        {
            int aliveStatus = CompanyStatusEnum.Enable.ParseToInt();
            List<int?> ignorePoitionIds = new List<int?>() { PositionEnum.CleaningEmployee.ParseToInt(), PositionEnum.DispatchedEmployee.ParseToInt() };
            // Unlike the other staff filters, this one does not check Status. It keeps accounts
            // with AccountStatus 0 whose PostType is 1 or whose StaffId is 4719, minus the
            // cleaning and dispatched positions; the list is of int? so it matches the nullable
            // PositionId.
            return staffs.Where(s =>  s.AccountStatus == 0 && (s.PostType == 1 || s.StaffId == 4719)  && !ignorePoitionIds.Contains(s.PositionId));
        }

        public static IQueryable<Staff> AliveNormalCompanyOpenStaffes(this IQueryable<Staff> staffs)
        {
            int openStatus = CompanyStatusEnum.Enable.ParseToInt();

            return staffs.Where(s => s.Status == "0" && s.AccountStatus == 0 && s.Company.Status == openStatus);
        }

        public static IQueryable<Staff> AllStaffes(this IQueryable<Staff> staffs)
        {
            // Status "0" or "1" covers both the AliveStaffes set and the SeparatedStaffes set.
            return staffs.Where(s=> s.Status=="0" ||s.Status=="1");
        }

        public static IQueryable<Staff> BusinessStaffs(this IQueryable<Staff> staffs)
        {
            List<int> YewubuStaffPostions = new List<int>()
            {
                1,
                2,
                3,
                187,
                188,
                6,
                12
            };

            // Keeps only staff whose PositionId is one of the fixed position ids listed above.
            return staffs.Where(s => YewubuStaffPostions.Contains(s.PositionId.Value));
        }

        public static IQueryable<Staff> SeparatedStaffes(this IQueryable<Staff> staffes)
        {
            return staffes.Where(s => s.Status == "1");
        }

        public static IQueryable<Company> OpeningLiveCompanies(this IQueryable<Company> companies)
        {
            int openStatus = CompanyStatusEnum.Enable.ParseToInt();
            return companies.Where(x => openStatus == x.Status);
        }

        public static IQueryable<Company> OpeningCompanies(this IQueryable<Company> companies)
        {
            // Counts both suspended and enabled companies as open, whereas OpeningLiveCompanies
            // keeps only enabled ones.
            List<int> openStatus = new List<int>() { CompanyStatusEnum.Suspend.ParseToInt(), CompanyStatusEnum.Enable.ParseToInt() };

            return companies.Where(x => openStatus.Contains(x.Status));
        }

        public static IQueryable<Company> OpeningCompanies(this IQueryable<Company> companies, int strategicAreaid, int regionId)
        {
            List<int> openStatus = new List<int>() { CompanyStatusEnum.Suspend.ParseToInt(), CompanyStatusEnum.Enable.ParseToInt() };

            IQueryable<Company> query = companies.Where(x => openStatus.Contains(x.Status));

            // A zero or negative id skips that filter, so passing 0 for both ids gives the same
            // result as the one-argument overload.
            if (strategicAreaid > 0)
            {
                query = query.Where(x => x.StrategicAreaId == strategicAreaid);
            }
            if (regionId > 0)
            {
                query = query.Where(x => x.RegionId == regionId);
            }
            return query;
        }

        public static bool CheckRegionManager(this IEnumerable<Region> region, int staffId)
        {
            // True when the staff is the first or second manager of any region; an empty sequence
            // gives false.
            return region.Any(a => a.ManagerStaffId == staffId || a.SecondManagerStaffId == staffId);
        }

        public static bool CheckStrategicManager(this IEnumerable<StrategicArea> strategicArea, int staffId)
        {
            return strategicArea.Any(a => a.StrategicAreaStaffId == staffId);
        }
    }
}
