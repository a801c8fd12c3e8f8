/*
 * Parses a saved Brilavan résumé page and prints what BrilavanResumeAdapter maps from it. The
 * output gives the summary fields, the recent job and the desired lists first, then one line per
 * work, education, language and project entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Brilavan;
using Brilavan.Adapter;
using Brilavan.Parser;

namespace Examples
{
    /// <summary>Brilavan &lt;page.html&gt;: the resume page parsed and adapted to the agency's codes.</summary>
    public static class BrilavanExample
    {
        public static void Run(string[] args)
        {
            // The parser is built from the whole file text and handed to the adapter, and every
            // value printed below comes through the adapter's getters.
            var adapter = new BrilavanResumeAdapter(new BrilavanResumeParser(File.ReadAllText(args[0])));
            // The birthdate is printed with the yyyy-MM-dd format, which gives year, month and day
            // zero-padded.
            Console.WriteLine("name: {0}, gender: {1}, location: {2}, education: {3}, birthdate: {4:yyyy-MM-dd}",
                adapter.GetName(), adapter.GetGender(), adapter.GetLiveLocation(), adapter.GetEducationLevel(), adapter.GetBirthdate());
            Console.WriteLine("years: {0}, annual salary: {1}, desired salary: {2}, status: {3}, code: {4}",
                adapter.GetYearsExperience(), adapter.GetAnnualSalary(), adapter.GetDesiredSalary(), adapter.GetWorkStatus(), adapter.GetResumeCode());
            Console.WriteLine("recent: {0} / {1} ({2}, {3})",
                adapter.GetRecentCompany(), adapter.GetRecentJobTitle(), adapter.GetRecentIndustry(), adapter.GetRecentOccupation());
            Console.WriteLine("desired industries: {0}; locations: {1}; occupations: {2}",
                Join(adapter.GetDesiredIndustries()), Join(adapter.GetDesiredLocations()), Join(adapter.GetDesriedOccupations()));
            // Each list getter is guarded with ??, so a null list prints nothing instead of
            // throwing in the foreach.
            foreach (var work in adapter.GetWorks() ?? new List<IResumeWorkAdapter>())
                Console.WriteLine("work: {0} | {1} | {2} | industry {3}", work.GetDateRange(), work.GetCompanyName(), work.GetJobTitle(), work.GetIndustryId());
            foreach (var education in adapter.GetEducations() ?? new List<IResumeEducationAdapter>())
                Console.WriteLine("education: {0} | {1} | {2} | level {3} | MBA {4}", education.GetDateRange(), education.GetInstitution(), education.GetStudyField(), education.GetEducationLevel(), education.GetMBAStatus());
            foreach (var language in adapter.GetLanguages() ?? new List<IResumeLanguageAdapter>())
                Console.WriteLine("language: {0} (proficiency {1})", language.GetLanguageType(), language.GetProficiency());
            foreach (var project in adapter.GetProjects() ?? new List<IResumeProjectAdapter>())
                Console.WriteLine("project: {0} | {1} | {2}", project.GetDateRanage(), project.GetProjectName(), project.GetJobTitle());
        }

        /// <summary>
        /// A null list becomes an empty string. Otherwise the items are comma-joined, so ["A", "B"]
        /// prints as A,B.
        /// </summary>
        private static string Join(List<string> list)
        {
            return list == null ? "" : string.Join(",", list);
        }
    }
}
