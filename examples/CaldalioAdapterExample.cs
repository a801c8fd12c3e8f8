/*
 * Loads a saved old-layout Caldalio résumé page with HtmlAgilityPack and runs one parser per field
 * over the document root. The results are copied into a CaldalioAdapter, and the Resume built by
 * GetResume is printed. GetResume is called only after the object initialiser has set every
 * adapter property. Output goes through ResumeDump.Print: single values first, then the desired
 * lists as "id#sortOrder" strings, then one line per experience, education, project and language
 * entry.
 */
using System.IO;
using Caldalio.ResumeParsers;
using HeadHunter.ResumeAdaption;
using HtmlAgilityPack;

namespace Examples
{
    /// <summary>CaldalioAdapter &lt;page.html&gt;: reads an old-layout Caldalio résumé page and prints the Resume that CaldalioAdapter.GetResume builds from it.</summary>
    public static class CaldalioAdapterExample
    {
        public static void Run(string[] args)
        {
            var doc = new HtmlDocument();
            // args[0] must name a readable file; File.ReadAllText throws otherwise, before any
            // parsing.
            doc.LoadHtml(File.ReadAllText(args[0]));
            var page = doc.DocumentNode;
            // One DesiredSalaryParser serves both DesiredSalary and DesiredSalaryMin.
            var salary = new DesiredSalaryParser(page);
            var adapter = new CaldalioAdapter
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
            // Everything printed below comes from this Resume, not from the parser results
            // directly. Set beside CaldalioExample, which prints the same parsers raw, it shows
            // what the adapter changes.
            var resume = adapter.GetResume();

            ResumeDump.Print("Name", resume.Name);
            ResumeDump.Print("ResumeSourceCode", resume.ResumeSourceCode);
            ResumeDump.Print("GenderId", resume.GenderId);
            ResumeDump.Print("YearsExperience", resume.YearsExperience);
            ResumeDump.Print("EducationLevelId", resume.EducationLevelId);
            ResumeDump.Print("Birthdate", resume.Birthdate);
            ResumeDump.Print("LiveLocationId", resume.LiveLocationId);
            ResumeDump.Print("NativeLocationId", resume.NativeLocationId);
            ResumeDump.Print("MobileNumber", resume.MobileNumber);
            ResumeDump.Print("Email", resume.Email);
            ResumeDump.Print("WorkStatusId", resume.WorkStatusId);
            ResumeDump.Print("AnnualSalary", resume.AnnualSalary);
            ResumeDump.Print("Statements", resume.Statements);
            // Each desired entry prints as its id and sort order joined by '#', so id 12 with sort
            // order 1 becomes "12#1". Enumerable.Select is called by its full name because
            // System.Linq is not imported here, so extension syntax is not available.
            ResumeDump.Print("DesiredIndustries", System.Linq.Enumerable.Select(resume.DesiredIndustries, d => d.IndustryId + "#" + d.SortOrder));
            ResumeDump.Print("DesiredOccupations", System.Linq.Enumerable.Select(resume.DesiredOccupations, d => d.OccupationId + "#" + d.SortOrder));
            ResumeDump.Print("DesiredLocations", System.Linq.Enumerable.Select(resume.DesiredLocations, d => d.LocationId + "#" + d.SortOrder));
            ResumeDump.Print("DesiredSalaryFrom", resume.DesiredSalaryFrom);
            ResumeDump.Print("DesiredSalaryTo", resume.DesiredSalaryTo);
            foreach (var e in resume.Experiences)
            {
                // The dates are cut to year and month, and IsCurrent is printed beside them so an
                // ongoing job can be told apart whatever DateTo holds.
                ResumeDump.Print("Experience", string.Format("{0:yyyy-MM}~{1:yyyy-MM} current={2} {3} / {4} industry={5} occupation={6}: {7}", e.DateFrom, e.DateTo, e.IsCurrent, e.Company, e.JobTitle, e.IndustryId, e.OccupationId, e.Description));
            }
            foreach (var e in resume.Educations)
            {
                // The education level and MBA status are read from the nested EducationLevel
                // object.
                ResumeDump.Print("Education", string.Format("{0:yyyy-MM}~{1:yyyy-MM} {2} / {3} level={4} mba={5}", e.DateFrom, e.DateTo, e.Institution, e.StudyField, e.EducationLevel.EducationLevel, e.EducationLevel.MBAStatus));
            }
            foreach (var p in resume.ResumeProjectExperiences)
            {
                ResumeDump.Print("Project", string.Format("{0:yyyy-MM}~{1:yyyy-MM} {2}: {3}", p.DateFrom, p.DateTo, p.ProjectName, p.Duty));
            }
            foreach (var l in resume.Languages)
            {
                // Each language prints as its language id followed by its proficiency id.
                ResumeDump.Print("Language", l.LanguageId + " proficiency=" + l.ProficiencyId);
            }
        }
    }
}
