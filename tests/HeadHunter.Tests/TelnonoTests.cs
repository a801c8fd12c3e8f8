/*
 * Reads sample pages from a Data/Telnono folder under the test output directory and feeds them to
 * parsers and converters. Parser tests call Load then GetResume and check the fields read. Several
 * reload an edited copy of a page on the same parser to reach an edge case. Converter tests all go
 * through Convert, which picks a converter by name, runs LoadResume and reports IsValid with the
 * result. One Theory thus checks every converter on its own page. String Replace edits probe city
 * mapping, unknown degrees and unknown languages.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Jalnenex.HeadHunter.Resumes.Telnono2;
using Telnono.Model;
using Xunit;
using CalbeTro = Telnono.HtmlResume.CalbeTro;
using RalnoRex = Telnono.HtmlResume.RalnoRex;
using Resume2013A = Telnono.HtmlResume2013A;

namespace HeadHunter.Tests
{
    /// <summary>
    /// The Telnono page parsers (Telnono.HtmlResume.CalbeTro, Telnono.HtmlResume.RalnoRex, Telnono.HtmlResume2013A) each on a hand-written page in its layout, and the six
    /// converters of Jalnenex.HeadHunter.Resumes.Telnono2 from page to Jalnenex résumé.
    /// </summary>
    public class TelnonoTests
    {
        private static string Page(string name)
        {
            // Resolves against the test run's base directory, so the pages must be copied to the
            // output folder. They are read as UTF-8 for the Chinese text.
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "Telnono", name), Encoding.UTF8);
        }

        [Fact]
        public void CalbeTroParserReadsCardPanelsAndCutsTheAddressWithJieba()
        {
            // The same instance parses a second page below, so nothing from the first Load may
            // carry over.
            var parser = new CalbeTro.HtmlResumeParser();
            parser.Load(Page("calbetro1.html"));
            var resume = parser.GetResume();

            Assert.Equal("张三", resume.Name);
            Assert.Equal("13812345678", resume.MobilePhoneNumber);
            // "广东深圳" is cut into 广东 (548) and 深圳 (765); the larger code wins.
            Assert.Equal("765", resume.LiveLocation);
            Assert.Equal("认真负责", resume.Statements);
            Assert.Equal(2, resume.Experiences.Length);
            // The first experience is open-ended. The second has both months read, not just years.
            Assert.True(resume.Experiences[0].DateRange.IsCurrent);
            Assert.Equal("研发部", resume.Experiences[0].Department);
            Assert.Equal(new[] { 2014, 7, 2015, 2 }, new[] { resume.Experiences[1].DateRange.DateFromYear, resume.Experiences[1].DateRange.DateFromMonth, resume.Experiences[1].DateRange.DateToYear, resume.Experiences[1].DateRange.DateToMonth });
            Assert.Equal(Degree.Bachelor, resume.Educations.Single().Degree);
            Assert.Equal("中山大学", resume.Educations.Single().School);

            // The next page on the same parser has no avatar and no work panel: it gives no
            // photo and none of the first page's work.
            parser.Load(Page("calbetro1.html").Replace("<img id=\"contact_avatar\" src=\"http://127.0.0.1/zhang.jpg\" />", "").Replace("工作经历", "项目经历"));
            var next = parser.GetResume();
            // A page without an avatar gives an empty string, not null.
            Assert.Equal(string.Empty, next.PhotoUrl);
            Assert.Empty(next.Experiences);
        }

        [Fact]
        public void CalbeTroParser2ReadsKeyValueSpans()
        {
            var parser = new CalbeTro.HtmlResumeParser2();
            parser.Load(Page("calbetro2.html"));
            var resume = parser.GetResume();

            Assert.Equal("李四", resume.Name);
            // Gender, years of experience and the education range all come from key and value
            // spans. The range keeps both start and end months.
            Assert.Equal(Gender.Female, resume.Gender);
            Assert.Equal(5, resume.YearsExperiences);
            Assert.Equal("653", resume.LiveLocation);
            Assert.Equal("产品经理", resume.Experiences.Single().JobTitle);
            Assert.Equal(Degree.Master, resume.Educations.Single().Degree);
            Assert.Equal(new[] { 2008, 9, 2012, 6 }, new[] { resume.Educations[0].DateRange.DateFromYear, resume.Educations[0].DateRange.DateFromMonth, resume.Educations[0].DateRange.DateToYear, resume.Educations[0].DateRange.DateToMonth });
        }

        [Fact]
        public void CalbeTroParser3ReadsSummaryAndYearOnlyEducation()
        {
            var parser = new CalbeTro.HtmlResumeParser3();
            parser.Load(Page("calbetro3.html"));
            var resume = parser.GetResume();

            Assert.Equal("王五", resume.Name);
            Assert.Equal("wangwu@example.com", resume.Email);
            Assert.Equal(6, resume.YearsExperiences);
            // The place after '·' in the hunting line is a desired location, not where he lives.
            Assert.Equal(new[] { "530" }, resume.DesiredLocations);
            // With no place of residence on the page, LiveLocation is an empty string rather than
            // null.
            Assert.Equal("", resume.LiveLocation);
            Assert.Equal("客户经理", resume.Experiences.Single().JobTitle);
            // The company and school stand in a <div> inside <p class="company-main">.
            Assert.Equal("某银行", resume.Experiences.Single().Company);
            var edu = resume.Educations.Single();
            Assert.Equal("北京大学", edu.School);
            Assert.Equal(Degree.Bachelor, edu.Degree);
            Assert.Equal("金融学", edu.StudyField);
            // Start and end months are both filled for this education.
            Assert.Equal(new[] { 2008, 9, 2012, 7 }, new[] { edu.DateRange.DateFromYear, edu.DateRange.DateFromMonth, edu.DateRange.DateToYear, edu.DateRange.DateToMonth });
        }

        [Fact]
        public void CalbeTroParser3KeepsASingleUnknownPieceAsStudyField()
        {
            var parser = new CalbeTro.HtmlResumeParser3();
            // Dropping the degree after the dot leaves one piece with no degree word in it.
            parser.Load(Page("calbetro3.html").Replace("金融学 · 本科", "金融学"));

            var edu = parser.GetResume().Educations.Single();
            Assert.Equal("金融学", edu.StudyField);
            Assert.Equal(Degree.Undefined, edu.Degree);
        }

        [Fact]
        public void ObsoleteRalnoRexParserReadsTablesAndServesItsNeighboursTest()
        {
            string html = Page("ralnorex1.html");
            var parser = new RalnoRex.HtmlResumeParser();
            parser.Load(html);
            var resume = parser.GetResume();

            // Test is static and judges raw HTML without loading a parser. It accepts this page
            // and rejects one that is no résumé.
            Assert.True(RalnoRex.HtmlResumeParser2.Test(html));
            Assert.False(RalnoRex.HtmlResumeParser2.Test(Page("not-a-resume.html")));
            Assert.Equal("赵六", resume.Name);
            Assert.Equal(Gender.Male, resume.Gender);
            Assert.Equal(new[] { 1986, 5 }, new[] { resume.Birthdate.Year, resume.Birthdate.Month });
            Assert.Equal(8, resume.YearsExperiences);
            Assert.Equal(Degree.Bachelor, resume.Degree);
            Assert.Equal(MaitalStatus.Married, resume.MaitalStatus);
            Assert.Equal("538", resume.LiveLocation);
            // The live location 538 also appears among the desired ones, and both are kept.
            Assert.Equal(new[] { "530", "538" }, resume.DesiredLocations);
            Assert.Equal(new[] { WorkType.FullTime }, resume.DesiredWorkType);
            var exp = resume.Experiences.Single();
            Assert.Equal("软件工程师", exp.JobTitle);
            Assert.Equal("研发部", exp.Department);
            Assert.Equal("上海某软件公司", exp.Company);
            // JobCategory only has to be filled; no particular code is required.
            Assert.NotEqual(string.Empty, exp.JobCategory);
            // 中技, not 中专.
            Assert.Equal(Degree.MiddleTech, resume.Educations.Single().Degree);
        }

        [Fact]
        public void RalnoRexParser2ReadsCodeUpdateAndLanguages()
        {
            var parser = new RalnoRex.HtmlResumeParser2();
            parser.Load(Page("ralnorex2.html"));
            var resume = parser.GetResume();

            Assert.Equal("RX2002", resume.ResumeCode);
            // The update is read as a full day, not just year and month.
            Assert.Equal(new DateTime(2016, 5, 4), resume.RecentUpdated);
            Assert.Equal(new[] { 1988, 3 }, new[] { resume.Birthdate.Year, resume.Birthdate.Month });
            Assert.Equal("乐于学习", resume.Statements);
            Assert.Equal("质量部", resume.Experiences.Single().Department);
            Assert.Equal(Degree.Bachelor, resume.Educations.Single().Degree);
            Assert.Equal(new[] { LanguageCategory.English, LanguageCategory.Other }, resume.Languages.Select(l => l.LanguageCategory).ToArray());
            // GetMaxLevel reduces each language's levels to one value: Skilled for English,
            // General for the other language.
            Assert.Equal(new[] { LanguageLevel.Skilled, LanguageLevel.General }, resume.Languages.Select(l => l.GetMaxLevel()).ToArray());
        }

        [Fact]
        public void Resume2013AParserReadsSectionsPathLocationAndBothLanguageLevels()
        {
            var parser = new Resume2013A.HtmlResumeParser();
            parser.Load(Page("resume2013a.html"));
            var resume = parser.GetResume();

            Assert.Equal("JM0001", resume.ResumeCode);
            Assert.Equal("Java开发工程师", resume.ResumeName);
            Assert.Equal(new[] { 1986, 5 }, new[] { resume.Birthdate.Year, resume.Birthdate.Month });
            // "长春 朝阳区": the 朝阳区 under 长春, not the one under 北京 that comes first in the table.
            Assert.Equal("2142", resume.LiveLocation);
            Assert.Equal(Daogang.Lizhi, resume.Daogang);
            Assert.Equal(new[] { "530", "538" }, resume.DesiredLocations);
            // Industries keep the page's order, not numeric order.
            Assert.Equal(new[] { "160400", "160100" }, resume.DesiredIndustries);
            var exp = resume.Experiences.Single();
            Assert.Equal("北京某软件公司", exp.Company);
            Assert.Equal("Java开发工程师", exp.JobTitle);
            Assert.Equal("开发交易系统", exp.Description);
            Assert.Equal("计算机科学", resume.Educations.Single().StudyField);
            var lang = resume.Languages.Single();
            // 听说：良好, 读写：熟练
            Assert.Equal(LanguageLevel.Good, lang.ListenSpeakLevel);
            Assert.Equal(LanguageLevel.Skilled, lang.ReadWrtiteLevel);
        }

        [Fact]
        public void Resume2013AParser2ReadsChipsTimelineAndLanguageLabels()
        {
            var parser = new Resume2013A.HtmlResumeParser2();
            parser.Load(Page("resume2013a2.html"));
            var resume = parser.GetResume();

            Assert.Equal("吴九", resume.Name);
            Assert.Equal(new[] { 1990, 8 }, new[] { resume.Birthdate.Year, resume.Birthdate.Month });
            Assert.Equal("538", resume.LiveLocation);
            Assert.Equal("530", resume.Hukou);
            // Two work types are read, each kept in the order given.
            Assert.Equal(new[] { WorkType.FullTime, WorkType.Internship }, resume.DesiredWorkType);
            Assert.Equal("数据分析师", resume.Experiences.Single().JobTitle);
            // Two educations are kept in page order, the master's first.
            Assert.Equal(new[] { Degree.Master, Degree.JuniorMiddleSchool }, resume.Educations.Select(e => e.Degree).ToArray());
            var lang = resume.Languages.Single();
            // 听说：良好, 读写：精通
            Assert.Equal(LanguageLevel.Good, lang.ListenSpeakLevel);
            Assert.Equal(LanguageLevel.Expert, lang.ReadWrtiteLevel);

            // A language missing from the table is read as Other, and the page still parses.
            parser.Load(Page("resume2013a2.html").Replace(">英语<", ">粤语<"));
            // Only the category changes; the page still yields exactly one language.
            Assert.Equal(LanguageCategory.Other, parser.GetResume().Languages.Single().LanguageCategory);
        }

        /// <summary>
        /// Runs one converter: LoadResume, then IsValid, then GetResume. The default branch serves
        /// ResumeConverter2, so a misspelt name in the inline data would also land there.
        /// </summary>
        private static ResumeInfo Convert(string converter, string html, out bool valid)
        {
            switch (converter)
            {
                case "CalbeTroResumeConverter1": { var c = new CalbeTroResumeConverter1(); c.LoadResume(html); valid = c.IsValid; return c.GetResume(); }
                case "CalbeTroResumeConverter2": { var c = new CalbeTroResumeConverter2(); c.LoadResume(html); valid = c.IsValid; return c.GetResume(); }
                case "CalbeTroResumeConverter3": { var c = new CalbeTroResumeConverter3(); c.LoadResume(html); valid = c.IsValid; return c.GetResume(); }
                case "RalnoRexResumeConverter": { var c = new RalnoRexResumeConverter(); c.LoadResume(html); valid = c.IsValid; return c.GetResume(); }
                case "ResumeConverter": { var c = new ResumeConverter(); c.LoadResume(html); valid = c.IsValid; return c.GetResume(); }
                default: { var c = new ResumeConverter2(); c.LoadResume(html); valid = c.IsValid; return c.GetResume(); }
            }
        }

        /// <summary>
        /// From page to Jalnenex résumé. Education levels are the codes each converter's DegreeDict
        /// gives for its parser's degree; languages are LanguageId:ProficiencyId.
        /// </summary>
        [Theory]
        [InlineData("CalbeTroResumeConverter1", "calbetro1.html", "张三", "0", "4", "4", "0", "")]
        [InlineData("CalbeTroResumeConverter2", "calbetro2.html", "李四", "2", "7", "7", "0", "")]
        [InlineData("CalbeTroResumeConverter3", "calbetro3.html", "王五", "0", "3", "3", "0", "")]
        [InlineData("RalnoRexResumeConverter", "ralnorex2.html", "孙七", "1", "3", "3", "0", "02:2")]
        [InlineData("ResumeConverter", "resume2013a.html", "周八", "1", "3", "3", "2", "02:2")]
        [InlineData("ResumeConverter2", "resume2013a2.html", "吴九", "2", "3", "3,6", "0", "02:3")]
        public void ConverterTurnsPageIntoJalnenexResume(string converter, string page, string name, string genderId,
            string educationLevelId, string educationLevels, string workStatusId, string languages)
        {
            bool valid;
            // For these pages Convert must return a ResumeInfo whose Resume is not null, or the
            // assertions below throw.
            var resume = Convert(converter, Page(page), out valid).Resume;

            Assert.True(valid);
            Assert.Equal(name, resume.Name);
            Assert.Equal(genderId, resume.GenderId);
            Assert.Equal(educationLevelId, resume.EducationLevelId);
            // Each education's level code is joined in order; for example ResumeConverter2 gives 3
            // and 6 for its two entries.
            Assert.Equal(educationLevels, string.Join(",", resume.Educations.Select(e => e.EducationLevel.EducationLevel)));
            Assert.Equal(workStatusId, resume.WorkStatusId);
            // Languages join as LanguageId:ProficiencyId. The CalbeTro pages carry none, so they
            // expect an empty string.
            Assert.Equal(languages, string.Join(",", resume.Languages.Select(l => l.LanguageId + ":" + l.ProficiencyId)));
            Assert.NotEmpty(resume.Experiences);
        }

        /// <summary>
        /// Source code 590 is 赤峰, Jalnenex 0504; 0804 is 鹤岗 (source 625).
        /// </summary>
        [Theory]
        [InlineData("CalbeTroResumeConverter1", "calbetro1.html", "广东深圳", "内蒙古赤峰")]
        [InlineData("CalbeTroResumeConverter2", "calbetro2.html", "浙江杭州", "内蒙古赤峰")]
        [InlineData("CalbeTroResumeConverter3", "calbetro3.html", "·北京", "·赤峰")]
        [InlineData("RalnoRexResumeConverter", "ralnorex2.html", "</span>北京", "</span>赤峰")]
        [InlineData("ResumeConverter", "resume2013a.html", "北京，上海", "赤峰，上海")]
        [InlineData("ResumeConverter2", "resume2013a2.html", "现居上海", "现居赤峰")]
        public void ChifengIsMappedToItsOwnCity(string converter, string page, string city, string chifeng)
        {
            bool valid;
            // One city name on the page is swapped for 赤峰. Depending on the page, that lands in
            // the live or in a desired location.
            var resume = Convert(converter, Page(page).Replace(city, chifeng), out valid).Resume;

            // Either place passes: the live location or any desired location must hold 0504.
            Assert.Contains("0504", new[] { resume.LiveLocationId }.Concat(resume.DesiredLocations.Select(l => l.LocationId)));
        }

        [Fact]
        public void ResumeConverter2GivesAnUnknownDegreeNoLevel()
        {
            bool valid;
            // 职高 replaces 初中 in the second education. The first keeps level 3, while the unknown
            // degree gets 0 instead of failing the conversion.
            var resume = Convert("ResumeConverter2", Page("resume2013a2.html").Replace(">初中<", ">职高<"), out valid).Resume;

            Assert.Equal("3,0", string.Join(",", resume.Educations.Select(e => e.EducationLevel.EducationLevel)));
        }

        [Theory]
        [InlineData("CalbeTroResumeConverter1")]
        [InlineData("CalbeTroResumeConverter2")]
        [InlineData("CalbeTroResumeConverter3")]
        [InlineData("RalnoRexResumeConverter")]
        [InlineData("ResumeConverter")]
        [InlineData("ResumeConverter2")]
        public void PageThatIsNoResumeIsInvalidAndGivesNoResume(string converter)
        {
            bool valid;
            // Every converter must reject this page. IsValid is false and GetResume returns null
            // rather than an empty résumé.
            var info = Convert(converter, Page("not-a-resume.html"), out valid);

            Assert.False(valid);
            Assert.Null(info);
        }
    }
}
