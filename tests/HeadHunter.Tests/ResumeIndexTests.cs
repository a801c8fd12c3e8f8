/*
 * Checks two resume search paths. A shared ResumeIndexService singleton is cleared of ids 1 to 3
 * and reseeded by the constructor before each test. It is then queried through its query, string,
 * filter DTO, name and app overloads, and deleted from. Separately, a Lucene index is written to a
 * temporary folder from Resume entities. A new ResumeSearcher is opened for each scenario, so
 * filters and sort settings set on one cannot reach the next. GetPaged is given an in-memory
 * entity context to join hits to resumes and reports. The folder is deleted at the end whatever
 * the outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Jalnenex.HeadHunter.Model;
using Jalnenex.HeadHunter.ResumeIndex;
using Lucene.Net.Analysis.Cn.Smart;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Xunit;
using ResumeDoc = Jalnenex.HeadHunter.ResumeIndex.ResumeIndex;

namespace HeadHunter.Tests
{
    public class ResumeIndexTests
    {
        /// <summary>
        /// Every test in this class reads and writes this one store. The expectations therefore
        /// depend on the constructor's reseeding, not on the order tests run in.
        /// </summary>
        private readonly ResumeIndexService resumes = SingletonResumeIndex.GetIntance();

        public ResumeIndexTests()
        {
            // Deleting first drops anything an earlier test left, such as the rewritten document
            // for 3 or the deletions of 1 and 2, so EditIndex starts from a known set.
            resumes.DeleteIndex(new[] { "1", "2", "3" });
            // One captured now keeps the relative dates consistent. Resume 2 is updated a day
            // after 1, and the birthdates 36 and 28 years back give the age order tested below.
            var now = DateTime.Now;
            Assert.True(resumes.EditIndex(new[]
            {
                new ResumeDoc
                {
                    // Resume 1 is built to sit inside every condition of the filtered query below:
                    // gender 1, a location starting with 31, 5 years against a minimum of 3, level
                    // 3, a salary range reaching above 10000, and a current company containing the
                    // keyword.
                    ResumeId = 1, Name = "张三", GenderId = "1", Birthdate = now.AddYears(-36), EducationLevel = "3", YearsExperience = 5, location = "310100",
                    RecentCompany = "Acme", RecentJobTitle = "Java Developer", Mobilenumber = "13800000001", ResumeSourceCode = "SRC1", DesiredSalaryFrom = 20000, DesiredSalaryTo = 30000,
                    Lastupdated = now.AddDays(-1), CreatedTime = now.AddDays(-10), CandidateStatus = "0", CreaterStaffId = 5,
                    FullText = "张三 13800000001 Java developer at Acme, building payment systems with Spring and SQL",
                },
                new ResumeDoc
                {
                    ResumeId = 2, Name = "李四", GenderId = "2", Birthdate = now.AddYears(-28), EducationLevel = "4", YearsExperience = 2, location = "110100",
                    RecentCompany = "Beta", RecentJobTitle = "Accountant", Mobilenumber = "13800000002", DesiredSalaryFrom = 5000, DesiredSalaryTo = 8000,
                    Lastupdated = now, CreatedTime = now.AddDays(-5), CandidateStatus = "0", FullText = "李四 13800000002 Accountant, Excel and audits",
                },
                // A member with no experience is never listed.
                new ResumeDoc { ResumeId = 3, Name = "王五", IsMember = true, ExperienceCount = 0, Lastupdated = now, FullText = "Java" },
            }));
        }

        [Fact]
        public void SolrSearchesFilterOrderAndHighlight()
        {
            // The lower-case keyword finds only resume 1. Resume 2 has no such text, and 3 is a
            // member without experience. The highlight keeps the text's own capital letter inside
            // the em tags.
            var java = resumes.SelectResumeIndex(new SearchResumeQuery { Page = 1, PageSize = 10, KeyWords = new[] { "java" } });
            Assert.Equal(1, java.TotalCount);
            Assert.Contains("<em>Java</em>", java.Data.Single().KeywordsHtml);

            // All conditions must hold together, and resume 2 already fails on gender.
            // EducationLevelFrom 4 with To 3 spans from the lower level up to the higher one,
            // given that 4 ranks below 3.
            var filtered = resumes.SelectResumeIndex(new SearchResumeQuery
            {
                Page = 1, PageSize = 10, Gender = "1", LiveLocation = new[] { "31" }, YearFrom = 3, EducationLevelFrom = 4, EducationLevelTo = 3,
                DesiredSalaryFrom = 10000, ExpCompanyFilter = new ExpFilterDto { ExpEnum = ExpEnum.Current, KeyWords = "acme" },
            });
            Assert.Equal(new[] { "张三" }, filtered.Data.Select(s => s.Name));
            // The lambda runs an unfiltered query with the given ordering and returns the ids in
            // result order. Resume 3 is never listed, so each array holds only 1 and 2.
            Func<OrderByDTO, int[]> order = o => resumes.SelectResumeIndex(new SearchResumeQuery { Page = 1, PageSize = 10, OrderBy = o }).Data.Select(s => s.ResumeId).ToArray();
            // With no ordering, 2 comes before 1. Resume 2 was updated now and 1 a day earlier.
            Assert.Equal(new[] { 2, 1 }, order(null));
            // Descending experience puts 1 (5 years) before 2 (2 years).
            Assert.Equal(new[] { 1, 2 }, order(new OrderByDTO { Item = SortOrderItem.WorkExperience, By = AscDesc.DESC }));
            // Descending age puts 1 (born 36 years ago) before 2 (born 28 years ago). The sort is
            // by age, not by the raw birthdate value, which would reverse them.
            Assert.Equal(new[] { 1, 2 }, order(new OrderByDTO { Item = SortOrderItem.Age, By = AscDesc.DESC }));
            // Ids are excluded as strings. With 2 excluded only 1 is left, since 3 is never
            // listed.
            Assert.Equal(new[] { 1 }, resumes.SelectResumeIndex(new SearchResumeQuery { Page = 1, PageSize = 10, ExcludeResumeIds = new[] { "2" } }).Data.Select(s => s.ResumeId));

            // The string overload also matches the source code field. SRC1 is set only on resume 1
            // and appears in no FullText.
            Assert.Equal(new[] { 1 }, resumes.SelectResumeIndex("SRC1", 1, 10).Data.Select(s => s.ResumeId));
            // Null must give the same total as an empty keyword, so a null keyword neither throws
            // nor narrows the result.
            Assert.Equal(resumes.SelectResumeIndex("", 1, 10).TotalCount, resumes.SelectResumeIndex((string)null, 1, 10).TotalCount);
            var excel = resumes.SelectResumeIndex("excel", 1, 10).Data.Single();
            // The highlight is the whole FullText of resume 2 with only the matched word wrapped,
            // in the page's own casing.
            Assert.Equal(new object[] { 2, "李四 13800000002 Accountant, <em>Excel</em> and audits" }, new object[] { excel.ResumeId, excel.KeywordsHtml });

            // The empty arrays leave keywords and locations unconstrained. ResumeCode SRC1
            // together with gender 1 picks resume 1.
            var byDto = resumes.SelectResumeIndex(new SearchResumeFilterDTO { ResumeCode = "SRC1", Gender = "1", KeyWords = new string[0], Locations = new string[0], Desiredlocations = new string[0] }, 1, 10);
            Assert.Equal(new[] { 1 }, byDto.Data.Select(s => s.ResumeId));

            // This overload returns items shaped differently from SelectResumeIndex. As asserted
            // below, JobName carries the indexed RecentJobTitle.
            var byName = resumes.SelectResumeIndexes(new SearchResumeQuerys { Page = 1, PageSize = 10, Name = "李四", MobileNumber = "13800000002" }).Data.Single();
            Assert.Equal(new[] { "李四", "13800000002", "Accountant" }, new[] { byName.Name, byName.MobileNumber, byName.JobName });
            // The app query takes gender and education level as arrays, the level as int. Only
            // resume 2 has gender 2 and level 4.
            var app = resumes.SelectAppResumeIndex(new SearchAppResumeQuery { Page = 1, PageSize = 10, Gender = new[] { "2" }, EducationLevel = new[] { 4 } });
            Assert.Equal(new[] { 2 }, app.Data.Select(s => s.ResumeId));

            // 3, a day past the 30th birthday, is 30 and matches an age of 30 to 30.
            resumes.EditIndex(new ResumeDoc { ResumeId = 3, Name = "王五", Birthdate = DateTime.Now.AddYears(-30).AddDays(-1), Lastupdated = DateTime.Now, FullText = "Java" });
            // EditIndex replaced the whole document for 3 without IsMember, so unlike the seeded
            // one it is now listed. AgeFrom equal to AgeTo admits only age 30, which leaves out 1
            // (36) and 2 (28).
            var aged30 = new SearchResumeFilterDTO { AgeFrom = 30, AgeTo = 30, KeyWords = new string[0], Locations = new string[0], Desiredlocations = new string[0] };
            Assert.Equal(new[] { 3 }, resumes.SelectResumeIndex(aged30, 1, 10).Data.Select(s => s.ResumeId));
        }

        [Fact]
        public void SolrDeletesAreGone()
        {
            // The single-string overload removes resume 2. The keyword search below, run on the id
            // itself, must then return no data.
            resumes.DeleteIndex("2");
            Assert.Empty(resumes.SelectResumeIndex("2", 1, 10).Data);
            resumes.DeleteIndex(new[] { "1" });
            // A zero total after deleting 1 and 2 relies on the remaining seeded resume 3 being a
            // member with no experience, which is never listed.
            Assert.Equal(0, resumes.SelectResumeIndex(new SearchResumeQuery { Page = 1, PageSize = 10 }).TotalCount);
        }

        /// <summary>
        /// Builds the entity DocumentBuilder indexes. Birthdate is January 1 of 1990 minus the
        /// years of experience: 8 years gives 1982, 5 gives 1985, 3 gives 1987, so more experience
        /// also means older. Each resume gets one experience and native location 4401. Its mobile
        /// number is the prefix with the id appended.
        /// </summary>
        private static Resume Resume(int id, string name, string gender, string education, short years, string location, string statements, int daysAgo)
        {
            var resume = new Resume
            {
                ResumeId = id, Name = name, GenderId = gender, EducationLevelId = education, YearsExperience = years, LiveLocationId = location, Statements = statements,
                Birthdate = new DateTime(1990 - years, 1, 1), RecentIndustry = "10", RecentOccupation = "100", RecentJobTitle = "Engineer", RecentCompany = "Acme",
                LastUpdatedTime = DateTime.Now.AddDays(-daysAgo), CreatedTime = DateTime.Now.AddDays(-30), MobileNumber = "1380000000" + id,
            };
            resume.Experiences.Add(new ResumeExperience { Company = "Acme", JobTitle = "Engineer", Description = statements, SortOrder = 1 });
            resume.NativeLocationId = "4401";
            return resume;
        }

        [Fact]
        public void LuceneSearcherFiltersSortsAndHighlights()
        {
            // A fresh folder name per run keeps runs apart. The finally block removes it even when
            // an assertion fails.
            var folder = Path.Combine(Path.GetTempPath(), "hh-resume-lucene-" + Guid.NewGuid().ToString("N"));
            try
            {
                // The writer is disposed before any searcher opens. Commit is what makes the three
                // documents visible to the readers opened later.
                using (var writer = new IndexWriter(FSDirectory.Open(folder), new IndexWriterConfig(LuceneVersion.LUCENE_48, new SmartChineseAnalyzer(LuceneVersion.LUCENE_48))))
                {
                    var builder = new DocumentBuilder();
                    writer.AddDocument(builder.BuildDocument(Resume(11, "赵六", "1", "3", 8, "310100", "Java architect, payment systems", 2)));
                    // Resume 12 has an empty name, so the placeholder shown instead of a name can
                    // be checked below.
                    writer.AddDocument(builder.BuildDocument(Resume(12, "", "2", "2", 3, "310200", "Java developer and tester", 1)));
                    writer.AddDocument(builder.BuildDocument(Resume(13, "孙七", "1", "4", 5, "110100", "Java lead", 0)));
                    writer.Commit();
                }

                using (var searcher = new ResumeSearcher(folder))
                {
                    // Location 31 keeps 11 (310100) and 12 (310200) and drops 13 (110100), so the
                    // location filter matches by code prefix.
                    searcher.SetLocation("31");
                    searcher.SetKeywords(new[] { "java" });
                    var result = searcher.GetSearResumeResult(1, 10);
                    // Resume 12 comes before 11; of the two it is the more recently updated, one
                    // day ago against two.
                    Assert.Equal(new[] { 12, 11 }, result.ResultItemDtos.Select(s => s.ResumeId));
                    // Resume 12, with an empty name and gender 2, is shown as 某女 rather than
                    // blank.
                    Assert.Equal(new[] { "某女", "赵六" }, result.ResultItemDtos.Select(s => s.Name));
                    // This searcher wraps matches in b tags, where the index service uses em.
                    Assert.Contains("<b>Java</b>", result.ResultItemDtos[0].KeywordsHtml);
                    Assert.Equal(new[] { "4401", "4401" }, result.ResultItemDtos.Select(s => s.NativeLocationId));
                }
                using (var searcher = new ResumeSearcher(folder))
                {
                    // The minimum of 4 years drops 12 (3 years). Passing true orders fewer years
                    // first, so 13 (5 years) comes before 11 (8 years).
                    searcher.SetYears(4);
                    searcher.SortOrderYearsExperience(true);
                    Assert.Equal(new[] { 13, 11 }, searcher.GetSearResumeResult(1, 10).ResultItemDtos.Select(s => s.ResumeId));
                }
                using (var searcher = new ResumeSearcher(folder))
                {
                    // Resume 13 is in the context but flagged Deleted. GetPaged keeps its hit by
                    // Id but attaches no Resume, as asserted below.
                    var deleted = Resume(13, "孙七", "1", "4", 5, "110100", "", 0);
                    deleted.Deleted = true;
                    // Resume 11 has two reports. RecentResumeReport must pick id 2, the one
                    // created now rather than two days ago.
                    var ctx = new InMemoryEntities(new[] { Resume(11, "赵六", "1", "3", 8, "310100", "", 0), deleted },
                        new[] { new ResumeReport { Id = 1, ReferenceResumeId = 11, CreatedTime = DateTime.Now.AddDays(-2) }, new ResumeReport { Id = 2, ReferenceResumeId = 11, CreatedTime = DateTime.Now } });
                    // One string of two words finds both 13 (lead) and 11 (architect), so the
                    // words are matched separately rather than as one phrase.
                    searcher.SetKeywords(new[] { "architect lead" });
                    var paged = searcher.GetPaged(1, 10, ctx);
                    Assert.Equal(new[] { 13, 11 }, paged.Select(r => r.Id));
                    Assert.Null(paged[0].Resume);
                    // Html holds the highlighted text of the hit, with the matched word in b tags.
                    Assert.Equal(new object[] { "赵六", 2, true }, new object[] { paged[1].Resume.Name, paged[1].RecentResumeReport.Id, paged[1].Html.Contains("<b>architect</b>") });
                }
                using (var searcher = new ResumeSearcher(folder))
                {
                    // RecordCount 2 means 11 (gender 1, level 3) passes along with 13 (level 4).
                    // The level acts as a minimum, with 3 ranking above 4; resume 12 fails on
                    // gender.
                    var filter = new SearchResumeFilterDTO { Gender = "1", EducationLevel = "4", KeyWords = new string[0], Locations = new string[0], Desiredlocations = new string[0] };
                    // true puts the lower level (4) before the higher (3).
                    searcher.SortOrderEducationLevel(true);
                    // A page size of 1 still counts both matches, but only the first, 13, is
                    // returned.
                    var page = searcher.GetResume(1, 1, filter);
                    Assert.Equal(2, page.RecordCount);
                    Assert.Equal(new[] { 13 }, page.ResultItemDtos.Select(s => s.ResumeId));
                }
                using (var searcher = new ResumeSearcher(folder))
                {
                    // 13, born 1985-01-01, is as old as AgeTo and still matches.
                    var filter = new SearchResumeFilterDTO { AgeTo = DateTime.Today.Year - 1985, KeyWords = new string[0], Locations = new string[0], Desiredlocations = new string[0] };
                    // AgeTo alone is an upper bound. Resume 11, born 1982, is too old and drops
                    // out, while 12, born 1987, stays.
                    Assert.Equal(new[] { 13, 12 }, searcher.GetResume(1, 10, filter).ResultItemDtos.Select(s => s.ResumeId));
                }
            }
            finally
            {
                // Runs after every using block has disposed its writer or searcher.
                System.IO.Directory.Delete(folder, true);
            }
        }

        /// <summary>The context GetPaged reads resumes and reports from, over lists instead of a database.</summary>
        private class InMemoryEntities : HeadHunterEntities
        {
            private readonly DbSet<Resume> resumes;
            private readonly DbSet<ResumeReport> reports;
            public InMemoryEntities(IEnumerable<Resume> resumes, IEnumerable<ResumeReport> reports)
            {
                this.resumes = new InMemorySet<Resume>(resumes);
                this.reports = new InMemorySet<ResumeReport>(reports);
            }
            /// <summary>
            /// The empty setters discard any assignment, so reads always return the sets built from
            /// the constructor's lists.
            /// </summary>
            public override DbSet<Resume> Resumes { get { return resumes; } set { } }
            public override DbSet<ResumeReport> ResumeReports { get { return reports; } set { } }
        }

        /// <summary>
        /// Answers LINQ from a list. The IQueryable members forward to a LINQ-to-objects queryable,
        /// so any query GetPaged composes on the set runs in memory.
        /// </summary>
        private class InMemorySet<T> : DbSet<T>, IQueryable<T> where T : class
        {
            private readonly IQueryable<T> data;
            /// <summary>
            /// ToList copies the input once, so repeated queries enumerate the same items.
            /// </summary>
            public InMemorySet(IEnumerable<T> data) { this.data = data.ToList().AsQueryable(); }
            Type IQueryable.ElementType { get { return data.ElementType; } }
            Expression IQueryable.Expression { get { return data.Expression; } }
            IQueryProvider IQueryable.Provider { get { return data.Provider; } }
            IEnumerator<T> IEnumerable<T>.GetEnumerator() { return data.GetEnumerator(); }
            IEnumerator IEnumerable.GetEnumerator() { return data.GetEnumerator(); }
        }
    }
}
