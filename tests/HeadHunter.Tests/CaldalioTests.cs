/*
 * Runs the separate field parsers for two Caldalio resume layouts against saved pages in the Data
 * folder, plus an inline snippet for unknown and masked values. Parsers for the older layout live
 * in Caldalio.ResumeParsers. Those for the updated layout are reached through the Update alias,
 * whose classes often share the old names. Each parser wraps the same page node and extracts one
 * field, so a page is parsed once and then queried many times. Dates, including those of work and
 * education ranges, come back as values with BirthYear and BirthMonth.
 */
using System.IO;
using System.Linq;
using Caldalio.ResumeParsers;
using HtmlAgilityPack;
using Xunit;
using Update = Caldalio.ResumeParsers.CaldalioUpdate;

namespace HeadHunter.Tests
{
    public class CaldalioTests
    {
        /// <summary>
        /// The path is relative to the working directory, so the Data files must be copied next to
        /// the test output.
        /// </summary>
        internal static HtmlNode Load(string file)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(File.ReadAllText(Path.Combine("Data", file)));
            return doc.DocumentNode;
        }

        [Fact]
        public void OldLayoutGivesEveryField()
        {
            var page = Load("caldalio.html");

            Assert.Equal("CD1001", new ResumeNumParser(page).ParserResumeNum());
            Assert.Equal("张三", new NameParser(page).ParseName());
            Assert.Equal("1", new GenderParser(page).ParseGender().Value);
            // This type keeps a year and a month; the same shape is reused for date range ends
            // below.
            var birthday = new BirthdayParser(page).ParseBirthday();
            Assert.Equal(1990, birthday.BirthYear);
            Assert.Equal(5, birthday.BirthMonth);
            Assert.Equal(5, new YearsExperienceParser(page).ParseYearsExperience());
            Assert.Equal("040", new EducationalStatusParser(page).ParseEducationalStatus().Value);
            Assert.Equal("zhangsan@example.com", new EmailParser(page).ParseEmail());
            Assert.Equal("13800000000", new MobileNumberParser(page).ParseMobileNumber());
            Assert.Equal("050090", new LivingLocationParser(page).ParseLivingLocation().Value);
            Assert.Equal("050020", new HouseholdParser(page).ParseHouseholdLocation().Value);
            Assert.Equal("1", new WorkStatusParser(page).ParseWorkStatus().Value);
            Assert.Equal(new[] { "010", "130" }, new DesiredIndustryParser(page).ParseDesiredIndustries().Select(i => i.Value));
            Assert.Equal(new[] { "040020" }, new DesiredJobTypeParser(page).ParseDesiredJobTypes().Select(i => i.Value));
            Assert.Equal(new[] { "010", "050090" }, new DesiredLocationParser(page).ParseDesiredLocations().Select(i => i.Value));
            // One parser gives both ends of the desired salary range: 8000 as the minimum and
            // 10000 from ParseDesiredSalary.
            Assert.Equal(8000, new DesiredSalaryParser(page).ParseDesiredSalaryMin());
            Assert.Equal(10000, new DesiredSalaryParser(page).ParseDesiredSalary());
            Assert.Equal(140000, new SalaryParser(page).ParseSalary().GetTotals());
            Assert.Equal("踏实肯干", new EvaluationContentParser(page).ParseEvaluationContent());

            var work = new WorkExperienceParser(page).ParseWorkExperiences().Single();
            Assert.Equal("某软件公司", work.CompanyName);
            Assert.Equal("项目经理", work.JobTitle);
            Assert.Equal("010", work.Industry.Value);
            Assert.Equal("负责项目管理", work.JobDescription);
            // Work dates are read into BirthYear and BirthMonth fields, like the birthday.
            Assert.Equal(2015, work.Date.From.BirthYear);
            Assert.Equal(6, work.Date.To.BirthMonth);

            var edu = new EducationBackgroundParser(page).ParseEducationBackgrounds().Single();
            Assert.Equal("北京大学", edu.SchoolName);
            Assert.Equal("计算机科学", edu.ManualMajor);
            Assert.Equal("040", edu.Degree.Value);
            Assert.Equal(2014, edu.Date.To.BirthYear);

            var lang = new LanguageCompetenceParser(page).ParseLanguageCompetence().Single();
            Assert.Equal("英语", lang.Language.Value);
            Assert.Equal("3", lang.ReadWriteLevel.Value);
            Assert.Equal("2", lang.ListenSpeakLevel.Value);

            var project = new ProjectExperienceParser(page).ParseProjectExperiences().Single();
            Assert.Equal("客户系统", project.ProjectName);
            Assert.Equal("带领团队", project.Duty);
            Assert.Equal("客户管理系统", project.ProjectDescription);
            // The project's range ends in a past month, so it is not current.
            Assert.False(project.Date.IsCurrent);

            // A project with a start date only still parses.
            var doc = new HtmlDocument();
            // Removing the end date from "2016.01—2017.01" leaves only a start, which checks that
            // a single date still parses.
            doc.LoadHtml(File.ReadAllText(Path.Combine("Data", "caldalio.html")).Replace("2016.01—2017.01", "2016.01"));
            project = new ProjectExperienceParser(doc.DocumentNode).ParseProjectExperiences().Single();
            Assert.Equal("客户系统", project.ProjectName);
            Assert.Equal(2016, project.Date.From.BirthYear);
        }

        [Fact]
        public void UpdateLayoutGivesEveryField()
        {
            var page = Load("caldalio-update.html");

            // Each update-layout parser is a different class from its old-layout namesake and
            // reads that layout's markup.
            Assert.Equal("李四", new Update.NameParser(page).ParseName());
            Assert.Equal("2", new Update.GenderParser(page).ParseGender().Value);
            Assert.Equal(1992, new Update.BirthdayParser(page).ParseBirthday().BirthYear);
            Assert.Equal(3, new Update.YearsExperienceParser(page).ParseYearsExperience());
            Assert.Equal("030", new Update.EducationalStatusParser(page).ParseEducationalStatus().Value);
            // The update layout has its own work-status parser, and it returns "0" for this page.
            Assert.Equal("0", new Update.CurrentWorkStatusParser(page).ParseCurrentWorkStatus().Value);
            Assert.Equal("050090", new Update.LivingLocationParser(page).ParseLivingLocation().Value);
            Assert.Equal("认真负责", new Update.EvaluationContentParser(page).ParseEvaluationContent());

            var work = new Update.WorkExperienceParser(page).ParseWorkExperiences().Single();
            Assert.Equal("某银行", work.CompanyName);
            Assert.Equal("客户经理", work.JobTitle);
            Assert.Equal("负责客户关系", work.JobDescription);
            Assert.Equal(2017, work.Date.From.BirthYear);
            Assert.Equal(12, work.Date.To.BirthMonth);

            var edu = new Update.EducationBackgroundParser(page).ParseEducationBackgrounds().Single();
            Assert.Equal("复旦大学", edu.SchoolName);
            Assert.Equal("030", edu.Degree.Value);
            // The updated layout also reports unified enrollment for a school.
            Assert.True(edu.IsUnifiedEnrollment);

            var project = new Update.ProjectExperienceParser(page).ParseProjectExperiences().Single();
            // This layout's project name keeps its "项目名称：" label.
            Assert.Equal("项目名称：网银改版", project.ProjectName);
            Assert.True(project.Date.IsCurrent);
            // A project running to the present is current and has no To date.
            Assert.Null(project.Date.To);

            var lang = new Update.LanguageCompetenceParser(page).ParseLanguageCompetence().Single();
            Assert.Equal("日语", lang.Language.Value);
            Assert.Equal("4", lang.ListenSpeakLevel.Value);

            Assert.Equal(3, new Update.SkillCompetenceParser(page).ParseSkillCompetence().Single().Degree);
            var certificate = new Update.CertificateCompetenceParser(page).ParseCertificateCompetence().Single();
            Assert.Equal("CFA", certificate.CertificateName);
            // The certificate date is a DateTime set to the first day of its month.
            Assert.Equal(new System.DateTime(2018, 6, 1), certificate.CertificateDate);
        }

        [Fact]
        public void UnknownOrMaskedValuesGiveNull()
        {
            var doc = new HtmlDocument();
            // The snippet has the old layout's info block and one 求职意向 item. The gender reads
            // "未知", the email is masked with asterisks, the phone reads "无", and status and salary
            // hold values without codes.
            doc.LoadHtml("<div class='user-info clearfix'><div><p class='info-row name'>王五</p><p><span>未知</span></p>"
                + "<p><span class='email'>**********</span><span class='cellphone'>手机：无</span></p></div></div>"
                + "<div class='resume-item'><div class='item-title'>求职意向</div><p><span>目前状态：</span><span>随便看看</span></p>"
                + "<p><span>期望薪资：</span><span>面议</span></p></div>");
            var page = doc.DocumentNode;

            // "未知" maps to no gender.
            Assert.Null(new GenderParser(page).ParseGender());
            Assert.Null(new EmailParser(page).ParseEmail());
            // "手机：无" holds no number, so the result is null.
            Assert.Null(new MobileNumberParser(page).ParseMobileNumber());
            Assert.Null(new WorkStatusParser(page).ParseWorkStatus());
            // 面议 gives no amount.
            Assert.Null(new DesiredSalaryParser(page).ParseDesiredSalary());
            // With no language section the result is null. A missing education section gives an
            // empty list instead, as the next line shows.
            Assert.Null(new LanguageCompetenceParser(page).ParseLanguageCompetence());
            Assert.Empty(new EducationBackgroundParser(page).ParseEducationBackgrounds());
        }
    }
}
