/*
 * Parses an old-format résumé page with HtmlResume.FromHtml and prints each section it exposes.
 * The output gives number and name, base info, career goals and statements, then one line for each
 * work experience, education and language.
 */
using System;
using System.IO;
using Jalnenex.HeadHunter.Resumes.Telnono;

namespace Examples
{
    /// <summary>TelnonoResume &lt;page.html&gt;: the sections read from an old-format resume page.</summary>
    public static class TelnonoResumeExample
    {
        public static void Run(string[] args)
        {
            var resume = HtmlResume.FromHtml(File.ReadAllText(args[0]));
            var info = resume.BaseInfo;
            // The name is read from the Box section, not from BaseInfo.
            Console.WriteLine("number: {0}, name: {1}", resume.ResumeNumber, resume.Box.Name);
            Console.WriteLine("gender: {0}, born: {1}-{2}, lives in: {3}, experience: {4}, mobile: {5}, e-mail: {6}",
                info.Gender, info.BirthYear, info.BirthMonth, info.LiveLocation, info.YearsExperience, string.Join(",", info.MobileNumbers), info.Email);
            Console.WriteLine("goals: {0}; {1}; {2}; {3}", string.Join(",", resume.CareerGoals.Occupations),
                string.Join(",", resume.CareerGoals.Industries), string.Join(",", resume.CareerGoals.Locations), resume.CareerGoals.Salary);
            // Newlines become " / " so the statements stay on one output line; work descriptions
            // below get the same treatment.
            Console.WriteLine("statements: {0}", resume.Statements.Statements.Replace("\n", " / "));
            // Company and job title come from CompanyInfo1, and the industry comes from
            // CompanyInfo2.
            foreach (var exp in resume.Experiences)
                Console.WriteLine("work: {0} | {1} | {2} | {3} | {4} | report to {5}", exp.DateRange, exp.MainContent.CompanyInfo1.Company,
                    exp.MainContent.CompanyInfo1.JobTitle, exp.MainContent.CompanyInfo2.Industry, exp.MainContent.Description.Replace("\n", " / "), exp.ReportTo);
            foreach (var edu in resume.Educations)
                Console.WriteLine("education: {0} | {1} | {2} | {3}", edu.DateRange, edu.School, edu.Field, edu.EducationLevel);
            foreach (var lang in resume.Languages)
                Console.WriteLine("language: {0} | read/write {1} | listen/speak {2}", lang.Language, lang.ReadAndWrite, lang.ListenAndSpeak);
        }
    }
}
