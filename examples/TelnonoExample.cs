/*
 * Runs one named converter over an HTML page and prints the résumé fields it extracts. Every
 * converter is driven in the same order: LoadResume reads the file as UTF-8, IsValid is checked,
 * and GetResume is called only for a valid page. An invalid page prints just "valid: False".
 */
using System;
using System.IO;
using System.Text;
using Jalnenex.HeadHunter.Resumes.Telnono2;

namespace Examples
{
    /// <summary>
    /// Telnono &lt;converter&gt; &lt;page.html&gt;: the Jalnenex résumé that one of the six converters
    /// (CalbeTroResumeConverter1/2/3, RalnoRexResumeConverter, ResumeConverter, ResumeConverter2) makes of a page.
    /// </summary>
    public static class TelnonoExample
    {
        public static void Run(string[] args)
        {
            string file = args[1];
            // Every case assigns valid, and the default case throws, so valid is definitely
            // assigned when it is printed.
            bool valid;
            ResumeInfo info = null;
            // Converter names are matched exactly and case-sensitively.
            switch (args[0])
            {
                // Each case has its own braces so that each can declare its own variable c.
                case "CalbeTroResumeConverter1": { var c = new CalbeTroResumeConverter1(); c.LoadResume(file, Encoding.UTF8); valid = c.IsValid; if (valid) info = c.GetResume(); break; }
                case "CalbeTroResumeConverter2": { var c = new CalbeTroResumeConverter2(); c.LoadResume(file, Encoding.UTF8); valid = c.IsValid; if (valid) info = c.GetResume(); break; }
                case "CalbeTroResumeConverter3": { var c = new CalbeTroResumeConverter3(); c.LoadResume(file, Encoding.UTF8); valid = c.IsValid; if (valid) info = c.GetResume(); break; }
                case "RalnoRexResumeConverter": { var c = new RalnoRexResumeConverter(); c.LoadResume(file, Encoding.UTF8); valid = c.IsValid; if (valid) info = c.GetResume(); break; }
                case "ResumeConverter": { var c = new ResumeConverter(); c.LoadResume(file, Encoding.UTF8); valid = c.IsValid; if (valid) info = c.GetResume(); break; }
                case "ResumeConverter2": { var c = new ResumeConverter2(); c.LoadResume(file, Encoding.UTF8); valid = c.IsValid; if (valid) info = c.GetResume(); break; }
                default: throw new ArgumentException("unknown converter: " + args[0]);
            }
            Console.WriteLine("valid: {0}", valid);
            // info stays null when the page was not valid, so nothing more is printed.
            if (info == null)
                return;
            var r = info.Resume;
            // {2:yyyy-MM} prints only the year and month of Birthdate, for example 1985-03.
            Console.WriteLine("name: {0}, gender: {1}, born: {2:yyyy-MM}, mobile: {3}, e-mail: {4}, lives in: {5}, native place: {6}",
                r.Name, r.GenderId, r.Birthdate, r.MobileNumber, r.Email, r.LiveLocationId, r.NativeLocationId);
            Console.WriteLine("source: {0} {1}, experience: {2} years, education: {3}, work status: {4}, annual salary: {5}, desired salary: {6}-{7}",
                r.Source, r.ResumeSourceCode, r.YearsExperience, r.EducationLevelId, r.WorkStatusId, r.AnnualSalary, r.DesiredSalaryFrom, r.DesiredSalaryTo);
            // ResumeDump.Format prints the desired-location, industry and occupation collections
            // inline as [a, b].
            Console.WriteLine("desired: locations {0}; industries {1}; occupations {2}", ResumeDump.Format(r.DesiredLocations, 0), ResumeDump.Format(r.DesiredIndustries, 0), ResumeDump.Format(r.DesiredOccupations, 0));
            Console.WriteLine("statements: {0}", r.Statements);
            // Each collection prints on its own line with nested objects expanded as {Name=value;
            // ...}.
            ResumeDump.Print("experiences", r.Experiences);
            ResumeDump.Print("educations", r.Educations);
            ResumeDump.Print("languages", r.Languages);
        }
    }
}
