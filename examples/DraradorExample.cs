/*
 * Loads a saved 2014-layout Drarador résumé page and prints each field the ResumeV2014 parsers
 * read from it, one ResumeDump.Print call per field, with no further conversion.
 */
using System.IO;
using Drarador.ResumeParsers.ResumeV2014;
using HtmlAgilityPack;

namespace Examples
{
    /// <summary>Drarador &lt;page.html&gt;: every field the Drarador parsers read from a saved 2014-layout résumé page.</summary>
    public static class DraradorExample
    {
        public static void Run(string[] args)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(File.ReadAllText(args[0]));
            // Every parser takes this root node, so each one searches the whole page on its own.
            var page = doc.DocumentNode;

            ResumeDump.Print("ResumeCode", new ResumeCodeParser(page).ParseResumeCode());
            // Unlike the Caldalio examples, this layout also gives a last-login time.
            ResumeDump.Print("LastLoginTime", new LastLoginTimeParser(page).ParseLastLoginTime());
            ResumeDump.Print("Name", new NameParser(page).ParseName());
            ResumeDump.Print("Gender", new GenderParser(page).ParseGender());
            // The age is printed as its parser returns it, in place of the birthday that the
            // Caldalio examples print.
            ResumeDump.Print("Age", new AgeParser(page).ParseAge());
            ResumeDump.Print("EducationLevel", new EducationLevelParser(page).ParseEducationLevel());
            ResumeDump.Print("LiveLocation", new LiveLocationParser(page).ParseLiveLocation());
            ResumeDump.Print("YearsExperiences", new YearsExperiencesParser(page).ParseYearsExperiences());
            ResumeDump.Print("WorkStatus", new WorkStatusParser(page).ParseWorkStatus());
            ResumeDump.Print("Salary", new SalaryParser(page).ParseSalary());
            ResumeDump.Print("DesiredSalary", new DesiredSalaryParser(page).ParseDesiredSalary());
            // Desired occupations, locations and industries come from three separate parsers, and
            // each result is printed as one value.
            ResumeDump.Print("DesiredOccupations", new DesiredOccupationParser(page).ParseDesiredOccupations());
            ResumeDump.Print("DesiredLocations", new DesiredLocationParser(page).ParseDesiredLocations());
            ResumeDump.Print("DesiredIndustries", new DesiredIndustryParser(page).ParseDesiredIndustries());
            ResumeDump.Print("Statements", new StatementsParser(page).ParseStatements());
            ResumeDump.Print("Languages", new LanguagesParser(page).ParseLanguages());
            ResumeDump.Print("WorkExperiences", new WorkExperienceParser(page).ParseWorkExperiences());
            ResumeDump.Print("EducationExperiences", new EducationExperienceParser(page).ParseEducationExperiences());
            ResumeDump.Print("ProjectExperiences", new ProjectExperienceParser(page).ParseProjectExperiences());
        }
    }
}
