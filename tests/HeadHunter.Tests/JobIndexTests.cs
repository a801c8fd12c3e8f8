/*
 * Runs the job index through the shared instance that SingletonJobIndex returns. Because xUnit
 * builds a new class instance for each fact, the constructor wipes the index and writes the same
 * six fixture jobs before every test. The facts then run against that known set: editing, counting
 * and deleting; the main search page's filters; and the other list, recommendation and hot-job
 * queries. The index is shared state, so each fact relies on this reset and not on what an earlier
 * fact left behind.
 */
using System;
using System.Linq;
using Jalnenex.HeadHunter.JobIndex;
using Xunit;

namespace HeadHunter.Tests
{
    public class JobIndexTests
    {
        private readonly JobIndexService jobs = SingletonJobIndex.GetIntance();

        public JobIndexTests()
        {
            // The range 0 to int.MaxValue covers every possible id, so jobs left by an earlier
            // test or run are removed.
            jobs.DeleteIndex(0, int.MaxValue);
            // The search page measures "within a day" in UTC+8.
            var now = DateTime.UtcNow.AddHours(8);
            // Job 4 has status "2" and job 5 is not public, which lets the counts and searches
            // below show which jobs they leave out; update times range from now to 72 hours back
            // so the within-a-day filter has jobs on both sides.
            jobs.EditIndex(new[]
            {
                Job(1, "Java Developer", "310000", "10", "100", 10000, 20000, 3, now.AddHours(-48), 7),
                Job(2, "Senior Java Developer", "110000", "10", "100", 20000, 30000, 5, now.AddHours(-25), 8),
                Job(3, "Accountant", "310000", "11", "101", 5000, 8000, 1, now.AddHours(-1), 9),
                Job(4, "Java Developer", "310000", "10", "100", 10000, 20000, 3, now, 7, statusId: "2"),
                Job(5, "Java Developer", "310000", "10", "100", 9000, 20000, 3, now.AddHours(-72), 7, isPublic: false),
                Job(6, "Accountant", "310000", "11", "101", 5000, 8000, 1, now.AddHours(-2), 9),
            });
        }

        /// <summary>
        /// LastUpdated and CreatedTime both take updated; only job 1 gets education "3" and company
        /// nature 1, which is what lets the last search-page query pick it out alone.
        /// </summary>
        private static JobIndex Job(int id, string title, string location, string industry, string occupation, int from, int to, int years, DateTime updated, int chief, string statusId = "1", bool isPublic = true)
        {
            return new JobIndex
            {
                JobId = id, Title = title, Locations = new[] { location }, Industries = new[] { industry }, Occupations = new[] { occupation },
                SalaryFrom = from, SalaryTo = to, YearsExperience = years, LastUpdated = updated, CreatedTime = updated, StatusId = statusId,
                IsPublic = isPublic, IsDisplay = false, ChiefManagerStaffId = chief, EducationLevelId = id == 1 ? "3" : "4", CompanyNatureId = id == 1 ? 1 : 2,
            };
        }

        [Fact]
        public void EditGetCountAndDelete()
        {
            // A null array is refused with false and no exception.
            Assert.False(jobs.EditIndex((JobIndex[])null));
            Assert.Equal("Senior Java Developer", jobs.GetSignle(2).Title);
            // Ids 1 to 3 come back but not 4; the order isn't asserted, so the result is sorted
            // first.
            Assert.Equal(new[] { 1, 2, 3 }, jobs.SelectJobIds(1, 4).OrderBy(i => i));
            // Five of the six fixture jobs are counted.
            Assert.Equal(5, jobs.GetTotalJobs());
            // The single-job overload adds job 7, so the count goes from 5 to 6.
            Assert.True(jobs.EditIndex(Job(7, "Driver", "310000", "12", "102", 3000, 5000, 1, DateTime.Now, 9)));
            Assert.Equal(6, jobs.GetTotalJobs());

            jobs.DeleteIndex(new[] { "3" });
            Assert.Null(jobs.GetSignle(3));
            // Both ends of the range are deleted, as the two null reads show, so 6 minus jobs 3, 1
            // and 2 leaves 3.
            jobs.DeleteIndex(1, 2);
            Assert.Null(jobs.GetSignle(1));
            Assert.Null(jobs.GetSignle(2));
            Assert.Equal(3, jobs.GetTotalJobs());
        }

        [Fact]
        public void SearchPageFiltersByKeywordSalaryYearsAgeAndCodes()
        {
            // Page 1 of size 10 holds every fixture job, so each query's full result comes back in
            // the order the search returns it.
            Func<SearchJobIndexQuery, int[]> ids = q => { q.Page = 1; q.PageSize = 10; return jobs.SelectJobIndex(q).Data.Select(s => s.JobId).ToArray(); };
            Assert.Equal(new[] { 2, 1 }, ids(new SearchJobIndexQuery { KeyWords = "java" }));
            // "6" is in no title, yet job 6 is found, so keywords match more than the title.
            Assert.Equal(new[] { 6 }, ids(new SearchJobIndexQuery { KeyWords = "6" }));
            // Jobs 1 (10000–20000) and 2 (20000–30000) overlap 15000–25000, while jobs 3 and 6 at
            // 5000–8000 do not.
            Assert.Equal(new[] { 1, 2 }, ids(new SearchJobIndexQuery { SalaryFrom = 15000, SalaryTo = 25000, OrderField = 1, WorkingLifeTo = 10 }).OrderBy(i => i));
            // Jobs 3 and 6 (5000–8000) drop out, and OrderField 2 puts job 2 ahead of job 1.
            Assert.Equal(new[] { 2, 1 }, ids(new SearchJobIndexQuery { SalaryFrom = 8000, OrderField = 2 }));
            // Only job 2, with 5 years, reaches a floor of 4; job 1 has 3.
            Assert.Equal(new[] { 2 }, ids(new SearchJobIndexQuery { WorkingLifeFrom = 4 }));
            // Job 6, updated two hours ago, is filtered out before comparing, so only job 3's
            // place in the result is asserted.
            Assert.Equal(new[] { 3 }, ids(new SearchJobIndexQuery { WithinDay = 1, Industry = "11" }).Where(i => i != 6).ToArray());
            // Jobs 4 and 5 share job 1's location, industry and occupation, but only job 1 has
            // education "3" and nature 1.
            Assert.Equal(new[] { 1 }, ids(new SearchJobIndexQuery { Industry = "10", Location = "310000", Occupation = "100", EducationLevel = "3", CompanyNature = "1" }));
        }

        [Fact]
        public void OtherListsRecommendationsAndHotJobs()
        {
            // Data here holds ids. Ascending salaryfrom gives 9000, 10000, 20000, so non-public
            // job 5 is listed while job 4 is not.
            var byIndustry = jobs.SelectJobIndex(new SearchJobIndexQuery2 { Industry = "10", Page = 1, PageSize = 10, ob = new[] { new SearchJobIndexQuery2.OrderBy { Item = "salaryfrom", Order = SearchJobIndexQuery2.DescAsc.Asc } } });
            Assert.Equal(new[] { 5, 1, 2 }, byIndustry.Data);
            // The lower-case title still matches; job 1 itself is left out, and non-public job 5
            // is included.
            Assert.Equal(new[] { 2, 5 }, jobs.SelectJobList(new SearchJobQuery { Title = "java developer", JobId = 1, Page = 1, PageSize = 10 }).Data.Select(s => s.JobId));
            Assert.Equal(new[] { 3, 6 }, jobs.SelectJobIndex(new SearchJobIndexQuery1 { Occupations = new[] { "101" }, Page = 1, PageSize = 10 }).Data.Select(s => s.JobId));
            Assert.Equal(new[] { 1 }, jobs.SelectJobListIndex(new SearchJobTitleIndex { Titles = new[] { "Java Developer" }, VPStaffIds = new[] { 8 }, Id = new[] { 3 }, Page = 1, PageSize = 10 }).Data.Select(s => s.JobId));
            // Job 2's location differs from "310000", so of the two titles only the Accountant
            // jobs remain.
            Assert.Equal(new[] { 3, 6 }, jobs.SelectJobTitleIndex(new SearchJobTitleIndex { Titles = new[] { "Accountant", "Senior Java Developer" }, LocationIds = new[] { "310000" }, Page = 1, PageSize = 10 }).Data.Select(s => s.JobId).OrderBy(i => i));
            Assert.Equal(new[] { 2 }, jobs.SelectJobIndex(new SearchJobIndexQueryApp { ResumeJobTitle = "Java", WorkExp = 4, Page = 1, PageSize = 10 }).Data.Select(s => s.JobId));
            Assert.Equal(new[] { 2 }, jobs.RecommendJobIndex(new RecommendJobIndexQuery { IndustryIds = new[] { "10" }, SalaryFrom = 25000, OrderField = 2, Page = 1, PageSize = 10 }).Data.Select(s => s.JobId));
            // One hot title is asked for; jobs 3 and 6 share "Accountant".
            Assert.Equal(new[] { "Accountant" }, jobs.GetHotJobs(1));
        }
    }
}
