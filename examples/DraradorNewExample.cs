/*
 * Loads one saved HTML résumé page from the path in args[0] and runs the Drarador ResumeV2014
 * parsers on its root node. Each result is printed under a field label through ResumeDump.Print.
 * Every parser gets its own instance built on the same DocumentNode, so the calls don't feed one
 * another and their order only sets the order of the output.
 */
using System.IO;
using Drarador.ResumeParsers.ResumeV2014;
using HtmlAgilityPack;

namespace Examples
{
    /// <summary>DraradorNew &lt;page.html&gt;: every field the Drarador parsers read from a saved résumé page of the newer #resume-detail-* layout.</summary>
    public static class DraradorNewExample
    {
        public static void Run(string[] args)
        {
            // HtmlAgilityPack parses the text into a DOM even when the markup is not well formed.
            // A missing argument or a missing file throws here, before any field is printed.
            var doc = new HtmlDocument();
            doc.LoadHtml(File.ReadAllText(args[0]));
            // All parsers below receive this root node rather than a sub-element, so each one
            // searches the whole page on its own.
            var page = doc.DocumentNode;

            ResumeDump.Print("ResumeCode", new ResumeCodeParser(page).NewParseResumeCode());
            ResumeDump.Print("LastLoginTime", new LastLoginTimeParser(page).NewParseLastLoginTime());
            ResumeDump.Print("Name", new NameParser(page).NewParseName());
            ResumeDump.Print("Gender", new GenderParser(page).NewParseGender());
            ResumeDump.Print("Age", new AgeParser(page).NewParseAge());
            ResumeDump.Print("EducationLevel", new EducationLevelParser(page).NewParseEducationLevel());
            ResumeDump.Print("LiveLocation", new LiveLocationParser(page).NewParseLiveLocation());
            ResumeDump.Print("YearsExperiences", new YearsExperiencesParser(page).NewParseYearsExperiences());
            ResumeDump.Print("WorkStatus", new WorkStatusParser(page).NewParseWorkStatus());
            // Salary is read twice, by NewParseSalary and NewParseSalaryV2 on separate instances,
            // so both results appear side by side.
            ResumeDump.Print("Salary", new SalaryParser(page).NewParseSalary());
            ResumeDump.Print("SalaryV2", new SalaryParser(page).NewParseSalaryV2());
            ResumeDump.Print("DesiredSalary", new DesiredSalaryParser(page).NewParseDesiredSalary());
            ResumeDump.Print("DesiredOccupations", new DesiredOccupationParser(page).NewParseDesiredOccupations());
            ResumeDump.Print("DesiredLocations", new DesiredLocationParser(page).NewParseDesiredLocations());
            ResumeDump.Print("DesiredIndustries", new DesiredIndustryParser(page).NewParseDesiredIndustries());
            ResumeDump.Print("Statements", new StatementsParser(page).NewParseStatements());
            ResumeDump.Print("Languages", new LanguagesParser(page).NewParseLanguages());
            // The three experience lists are read by Parse* methods whose parsers take a second
            // constructor argument of true, unlike the NewParse* calls above.
            ResumeDump.Print("WorkExperiences", new WorkExperienceParser(page, true).ParseWorkExperiences());
            ResumeDump.Print("EducationExperiences", new EducationExperienceParser(page, true).ParseEducationExperiences());
            ResumeDump.Print("ProjectExperiences", new ProjectExperienceParser(page, true).ParseProjectExperiences());
        }
    }
}
