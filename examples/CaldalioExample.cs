/*
 * Loads a saved old-layout Caldalio résumé page and prints the raw result of each field parser,
 * one ResumeDump.Print call per field, with no conversion. Every parser is built on the document
 * root node, so each one searches the whole page. The parsers and page are the same as in
 * CaldalioAdapterExample, so comparing the two outputs shows what CaldalioAdapter.GetResume does
 * with each value.
 */
using System.IO;
using Caldalio.ResumeParsers;
using HtmlAgilityPack;

namespace Examples
{
    /// <summary>Caldalio &lt;page.html&gt;: every field the old-layout Caldalio parsers read from a saved résumé page.</summary>
    public static class CaldalioExample
    {
        public static void Run(string[] args)
        {
            var doc = new HtmlDocument();
            // args[0] must name a readable file; File.ReadAllText throws otherwise, before any
            // parser runs.
            doc.LoadHtml(File.ReadAllText(args[0]));
            var page = doc.DocumentNode;
            // This parser is shared by the DesiredSalaryMin and DesiredSalary lines below.
            var salary = new DesiredSalaryParser(page);

            ResumeDump.Print("ResumeNum", new ResumeNumParser(page).ParserResumeNum());
            ResumeDump.Print("Name", new NameParser(page).ParseName());
            ResumeDump.Print("Gender", new GenderParser(page).ParseGender());
            ResumeDump.Print("Birthday", new BirthdayParser(page).ParseBirthday());
            ResumeDump.Print("YearsExperience", new YearsExperienceParser(page).ParseYearsExperience());
            ResumeDump.Print("EducationalStatus", new EducationalStatusParser(page).ParseEducationalStatus());
            ResumeDump.Print("Email", new EmailParser(page).ParseEmail());
            ResumeDump.Print("MobileNumber", new MobileNumberParser(page).ParseMobileNumber());
            ResumeDump.Print("LivingLocation", new LivingLocationParser(page).ParseLivingLocation());
            ResumeDump.Print("HouseholdLocation", new HouseholdParser(page).ParseHouseholdLocation());
            ResumeDump.Print("WorkStatus", new WorkStatusParser(page).ParseWorkStatus());
            ResumeDump.Print("Salary", new SalaryParser(page).ParseSalary());
            ResumeDump.Print("DesiredIndustries", new DesiredIndustryParser(page).ParseDesiredIndustries());
            ResumeDump.Print("DesiredJobTypes", new DesiredJobTypeParser(page).ParseDesiredJobTypes());
            ResumeDump.Print("DesiredLocations", new DesiredLocationParser(page).ParseDesiredLocations());
            ResumeDump.Print("DesiredSalaryMin", salary.ParseDesiredSalaryMin());
            ResumeDump.Print("DesiredSalary", salary.ParseDesiredSalary());
            ResumeDump.Print("EvaluationContent", new EvaluationContentParser(page).ParseEvaluationContent());
            // The list parsers' results are passed to ResumeDump.Print exactly as returned, so how
            // they appear depends on ResumeDump.
            ResumeDump.Print("WorkExperience", new WorkExperienceParser(page).ParseWorkExperiences());
            ResumeDump.Print("EducationBackground", new EducationBackgroundParser(page).ParseEducationBackgrounds());
            ResumeDump.Print("ProjectExperience", new ProjectExperienceParser(page).ParseProjectExperiences());
            ResumeDump.Print("LanguageCompetence", new LanguageCompetenceParser(page).ParseLanguageCompetence());
        }
    }
}
