/*
 * Tests a TalentIndexService singleton that the constructor empties with DeletAll before each
 * test. Each test then seeds documents from the Talent helper and queries them. Public searches
 * filter by keywords, salary band and listing fields and list newest first. Manage searches are
 * scoped by role, staff, company, status, keywords and creation dates. The last test covers
 * handing a candidate staff member's talents to a leader, hot job titles, and deletion by id list,
 * by single id and of everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HeadHunter.TalentIndex;
using Xunit;
using TalentDoc = HeadHunter.TalentIndex.TalentIndex;

namespace HeadHunter.Tests
{
    public class TalentIndexTests
    {
        /// <summary>
        /// One store shared by every test; the constructor's DeletAll keeps tests from seeing each
        /// other's talents.
        /// </summary>
        private readonly TalentIndexService talents = SingletonTalentIndex.GetInstance();

        public TalentIndexTests()
        {
            talents.DeletAll();
        }

        /// <summary>
        /// Code, name and title derive from the id, for example CV4 for id 4. The other fields are
        /// fixed so a test changes only what it asserts on. CreatedTime is today minus days, which
        /// drives the newest-first order.
        /// </summary>
        private static TalentDoc Talent(int id, string jobTitle, int status, int salary, int days)
        {
            return new TalentDoc
            {
                Id = id, Code = "CV" + id, Name = "name" + id, Title = "title" + id, JobTitle = jobTitle, Status = status, DesiredSalary = salary,
                CreatedTime = DateTime.Today.AddDays(-days), EducationLevelId = "3", LiveLocationId = "310000", DesiredIndustryId = 10,
                Features = new[] { 1 }, Qualities = new[] { "q" }, CandidateStaffId = 50, CreaterStaffId = 60, CompanyId = 70,
            };
        }

        [Fact]
        public void PublicSearchShowsPublishedTalentsByFilterNewestFirst()
        {
            var other = Talent(4, "Java Architect", 3, 250000, 0);
            other.EducationLevelId = "4";
            other.LiveLocationId = "110000";
            other.Features = new[] { 2 };
            other.DesiredIndustryId = 11;
            other.CandidateStaffId = 51;
            // Talent 3 has status 2 and stays out of public results below. Talent 4 differs from
            // the others in level, location, feature, industry and candidate staff, so the listing
            // filters exclude it.
            Assert.True(talents.EditListIndex(new[] { Talent(1, "Senior Java Developer", 3, 300000, 2), Talent(2, "Java Tester", 3, 299999, 1), Talent(3, "Java Lead", 2, 300000, 0), other }));
            // A null talent makes EditIndx return false rather than throw.
            Assert.False(talents.EditIndx(null));

            var all = talents.SelectTalentIndex(new SearchTalentIndexQuery { Page = 1, PageSize = 10, KeyWords = "java" });
            // Newest first: 4 was created today, 2 a day ago, 1 two days ago.
            Assert.Equal(new[] { "CV4", "CV2", "CV1" }, all.Data.Select(s => s.Code));
            // The keyword dev matches Developer, part of a word in talent 1's job title. Band 4
            // keeps that talent with its salary of 300000.
            var band4 = talents.SelectTalentIndex(new SearchTalentIndexQuery { Page = 1, PageSize = 10, KeyWords = "dev", YearSalaryCode = "4" });
            Assert.Equal(new[] { "CV1" }, band4.Data.Select(s => s.Code));
            // Talents 1 and 2 pass every filter, so page 2 of size 1 holds the older, 1. The
            // duplicate staff id and the unused industry 12 do not narrow the result.
            var filtered = talents.SelectTalentIndex(new SearchTalentIndexQuery { Page = 2, PageSize = 1, EduLevel = "3", Location = "310000", FeatureId = 1, Industries = new[] { "10", "12" }, CandidateStaffId = new[] { "50", "50" } });
            Assert.Equal(2, filtered.TotalCount);
            Assert.Equal(new[] { "CV1" }, filtered.Data.Select(s => s.Code));
        }

        [Fact]
        public void ManageSearchIsScopedByRoleAndStatus()
        {
            var own = Talent(1, "Sales", 2, 1, 3);
            var led = Talent(2, "Sales Manager", 3, 1, 2);
            led.CreaterStaffId = 61;
            led.LeaderId = 60;
            var branch = Talent(3, "Accountant", 3, 1, 1);
            branch.CreaterStaffId = 62;
            var hidden = Talent(4, "Clerk", 1, 1, 0);
            hidden.CompanyId = 71;
            hidden.CreaterStaffId = 62;
            talents.EditListIndex(new[] { own, led, branch, hidden });

            // The lambda sets paging on the query it is given and returns ids in result order.
            Func<ManageTalentIndexQuery, int[]> ids = q => { q.Page = 1; q.PageSize = 10; return talents.SelectTalentIndex(q).Data.Select(s => s.Id).ToArray(); };
            // Staff 60 sees talent 1, which it created, and 2, which it leads. Status 2 does not
            // hide 1 here as it does in public search.
            Assert.Equal(new[] { 2, 1 }, ids(new ManageTalentIndexQuery { Role = IndexRole.Staff, UserStaffId = 60 }));
            // The branch admin sees all of company 70, newest first; 4 belongs to company 71.
            Assert.Equal(new[] { 3, 2, 1 }, ids(new ManageTalentIndexQuery { Role = IndexRole.BranchAdmin, UserStaffCompanyId = 70 }));
            // Status 0 admits talent 4 with status 1, which none of the other queries return.
            Assert.Equal(new[] { 4, 3, 2, 1 }, ids(new ManageTalentIndexQuery { Role = IndexRole.CompanyAdmin, Status = 0 }));
            Assert.Equal(new[] { 2 }, ids(new ManageTalentIndexQuery { Role = IndexRole.CompanyAdmin, Keywords = "manager" }));
            // Talent 2, created two days ago, and 3, created one day ago, are both in, so both
            // date bounds are inclusive.
            Assert.Equal(new[] { 3, 2 }, ids(new ManageTalentIndexQuery { Role = IndexRole.CompanyAdmin, From = DateTime.Today.AddDays(-2), To = DateTime.Today.AddDays(-1) }));
            // Talent 4 matches staff 62 and company 71, yet with Status unset the result is empty,
            // while Status 0 above admitted it.
            Assert.Empty(ids(new ManageTalentIndexQuery { Role = IndexRole.CompanyAdmin, StaffId = 62, CompanyId = 71 }));
        }

        [Fact]
        public void RefreshSetsTheLeaderAndDeletesRemoveTalents()
        {
            var a = Talent(1, "A", 3, 1, 0);
            a.CandidateStaffId = 80;
            a.CreaterStaffId = 81;
            talents.EditListIndex(new[] { a, Talent(2, "A", 3, 1, 0), Talent(3, "B", 3, 1, 0) });
            // Only talent 1 has candidate staff 80. After the refresh staff 90 sees it, and not
            // talent 2, which shares job title A.
            Assert.True(talents.RefreshTalentIndex("80", 90));
            var staff = new ManageTalentIndexQuery { Role = IndexRole.Staff, UserStaffId = 90, Page = 1, PageSize = 10 };
            Assert.Equal(new[] { "A" }, talents.SelectTalentIndex(staff).Data.Select(s => s.JobTitle));
            Assert.True(talents.EditIndx(Talent(4, "C", 3, 1, 0)));
            // A appears on two talents but once in the list. With three distinct titles, the limit
            // of 5 is not reached.
            Assert.Equal(new[] { "A", "B", "C" }, talents.GetHotJobTitle(5));

            talents.DeleteTalentIndex(new List<string> { "1", "3" });
            var left = talents.SelectTalentIndex(new SearchTalentIndexQuery { Page = 1, PageSize = 10 });
            // Deleting 1 and 3 from the four leaves 2 and 4.
            Assert.Equal(2, left.TotalCount);
            talents.DeleteTalentIndex("2");
            Assert.Equal(new[] { "CV4" }, talents.SelectTalentIndex(new SearchTalentIndexQuery { Page = 1, PageSize = 10 }).Data.Select(s => s.Code));
            talents.DeletAll();
            Assert.Equal(0, talents.SelectTalentIndex(new SearchTalentIndexQuery { Page = 1, PageSize = 10 }).TotalCount);

            // More talents than the server's default 10 rows all get the new leader.
            talents.EditListIndex(Enumerable.Range(10, 11).Select(i => { var t = Talent(i, "D", 3, 1, 0); t.CandidateStaffId = 82; return t; }).ToArray());
            Assert.True(talents.RefreshTalentIndex("82", 91));
            // Range(10, 11) gives ids 10 to 20. The total counted for staff 91, not a single page,
            // must reach 11.
            Assert.Equal(11, talents.SelectTalentIndex(new ManageTalentIndexQuery { Role = IndexRole.Staff, UserStaffId = 91, Page = 1, PageSize = 20 }).TotalCount);
        }
    }
}
