/*
 * Turns parsed resume fields into a resume through CaldalioAdapter.GetResume and checks the mapped
 * codes. FromPage fills every adapter property by running the parsers over one loaded page. The
 * first fact checks a full page end to end. The second fact sets only unknown or partial values
 * and checks how each one falls back to a default or is dropped. The third checks that years of
 * experience outside the allowed range throws and ends the conversion.
 */
using System;
using System.Linq;
using Caldalio.ResumeParsers;
using HeadHunter.ResumeAdaption;
using Xunit;
using Z = Caldalio.Model;

namespace HeadHunter.Tests
{
    public class ResumeAdaptionTests
    {
        /// <summary>Fills the adapter the way a caller does: one parser per property.</summary>
        internal static CaldalioAdapter FromPage(string file)
        {
            // Every parser reads the same loaded page; one DesiredSalaryParser instance serves
            // both the desired salary and its minimum.
            var page = CaldalioTests.Load(file);
            var salary = new DesiredSalaryParser(page);
            return new CaldalioAdapter
            {
                Name = new NameParser(page).ParseName(),
                Gender = new GenderParser(page).ParseGender(),
                ResumeNum = new ResumeNumParser(page).ParserResumeNum(),
                YearsExperiences = new YearsExperienceParser(page).ParseYearsExperience(),
                EducationalStatus = new EducationalStatusParser(page).ParseEducationalStatus(),
                Birthday = new BirthdayParser(page).ParseBirthday(),
                LivingLocation = new LivingLocationParser(page).ParseLivingLocation(),
                HouseholdLocation = new HouseholdParser(page).ParseHouseholdLocation(),
                MobileNumber = new MobileNumberParser(page).ParseMobileNumber(),
                Email = new EmailParser(page).ParseEmail(),
                WorkStatus = new WorkStatusParser(page).ParseWorkStatus(),
                Salary = new SalaryParser(page).ParseSalary(),
                EvaluationContent = new EvaluationContentParser(page).ParseEvaluationContent(),
                DesiredIndustries = new DesiredIndustryParser(page).ParseDesiredIndustries(),
                DesiredJobTypes = new DesiredJobTypeParser(page).ParseDesiredJobTypes(),
                DesiredLocations = new DesiredLocationParser(page).ParseDesiredLocations(),
                DesiredSalary = salary.ParseDesiredSalary(),
                DesiredSalaryMin = salary.ParseDesiredSalaryMin(),
                WorkExperiences = new WorkExperienceParser(page).ParseWorkExperiences(),
                EduExperiences = new EducationBackgroundParser(page).ParseEducationBackgrounds(),
                ProjectExperiences = new ProjectExperienceParser(page).ParseProjectExperiences(),
                LanguageCompetences = new LanguageCompetenceParser(page).ParseLanguageCompetence()
            };
        }

        [Fact]
        public void CaldalioPageBecomesResumeWithMappedCodes()
        {
            // The page's text values come back as code strings and numbers on the resume.
            var resume = FromPage("caldalio.html").GetResume();

            Assert.Equal("张三", resume.Name);
            Assert.Equal("CD1001", resume.ResumeSourceCode);
            Assert.Equal("1", resume.GenderId);
            Assert.Equal("3", resume.EducationLevelId);
            Assert.Equal(5, resume.YearsExperience);
            Assert.Equal(new DateTime(1990, 5, 1), resume.Birthdate);
            Assert.Equal("1903", resume.LiveLocationId);
            Assert.Equal("1901", resume.NativeLocationId);
            Assert.Equal("2", resume.WorkStatusId);
            Assert.Equal(140000, resume.AnnualSalary);
            Assert.Equal("踏实肯干", resume.Statements);
            // Two desired industries map to two ids, kept in page order.
            Assert.Equal(new[] { "10", "16" }, resume.DesiredIndustries.Select(d => d.IndustryId));
            Assert.Equal(new[] { "0502" }, resume.DesiredOccupations.Select(d => d.OccupationId));
            Assert.Equal(new[] { "01", "1903" }, resume.DesiredLocations.Select(d => d.LocationId));
            Assert.Equal(96000, resume.DesiredSalaryFrom);
            Assert.Equal(120000, resume.DesiredSalaryTo);

            var exp = resume.Experiences.Single();
            Assert.Equal("某软件公司", exp.Company);
            Assert.Equal("10", exp.IndustryId);
            Assert.Equal(new DateTime(2015, 3, 1), exp.DateFrom);
            // The experience's lines are joined with "\r\n" into one description.
            Assert.Equal("下属人数：0\r\n职责描述：负责项目管理", exp.Description);

            var edu = resume.Educations.Single();
            Assert.Equal("北京大学", edu.Institution);
            // The education level and MBA status are nested in their own object.
            Assert.Equal("3", edu.EducationLevel.EducationLevel);
            Assert.Equal("0", edu.EducationLevel.MBAStatus);

            Assert.Equal("客户系统", resume.ResumeProjectExperiences.Single().ProjectName);
            var lang = resume.Languages.Single();
            Assert.Equal("02", lang.LanguageId);
            Assert.Equal("1", lang.ProficiencyId);
        }

        [Fact]
        public void UnknownValuesFallBackToDefaultsOrAreDropped()
        {
            // Only gender, desired locations and languages are set, so every other property is
            // left at its default.
            var adapter = new CaldalioAdapter
            {
                Gender = Z.Gender.FromString("9"),
                DesiredLocations = new[] { Z.Location.FromString("999"), Z.Location.FromString("010") }.ToList(),
                LanguageCompetences = new[]
                {
                    new Z.LanguageCompetence { Language = Z.LanguageType.FromString("英语") },
                    new Z.LanguageCompetence { Language = Z.LanguageType.FromString("日语"), ListenSpeakLevel = Z.LanguageLevel.FromString("4") }
                }.ToList()
            };

            var resume = adapter.GetResume();

            // The unknown gender "9" becomes "0".
            Assert.Equal("0", resume.GenderId);
            // An unset living location gives "00", and an unset birthday gives DateTime.MinValue.
            Assert.Equal("00", resume.LiveLocationId);
            Assert.Equal(DateTime.MinValue, resume.Birthdate);
            // Of the two locations given, one survives, as "01".
            Assert.Equal(new[] { "01" }, resume.DesiredLocations.Select(d => d.LocationId));
            // Of the two languages given, only one remains, with id "03".
            Assert.Equal(new[] { "03" }, resume.Languages.Select(l => l.LanguageId));
        }

        [Fact]
        public void YearsExperienceOutOfRangeStopsTheConversion()
        {
            // 101 years throws InvalidOperationException, so no partial resume comes back.
            Assert.Throws<InvalidOperationException>(() => new CaldalioAdapter { YearsExperiences = 101 }.GetResume());
        }
    }
}
