using System;
using System.Collections;
using System.IO;
using System.Linq;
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
            doc.LoadHtml(File.ReadAllText(args[0]));
            var page = doc.DocumentNode;
            var salary = new DesiredSalaryParser(page);

            Print("ResumeNum", new ResumeNumParser(page).ParserResumeNum());
            Print("Name", new NameParser(page).ParseName());
            Print("Gender", new GenderParser(page).ParseGender());
            Print("Birthday", new BirthdayParser(page).ParseBirthday());
            Print("YearsExperience", new YearsExperienceParser(page).ParseYearsExperience());
            Print("EducationalStatus", new EducationalStatusParser(page).ParseEducationalStatus());
            Print("Email", new EmailParser(page).ParseEmail());
            Print("MobileNumber", new MobileNumberParser(page).ParseMobileNumber());
            Print("LivingLocation", new LivingLocationParser(page).ParseLivingLocation());
            Print("HouseholdLocation", new HouseholdParser(page).ParseHouseholdLocation());
            Print("WorkStatus", new WorkStatusParser(page).ParseWorkStatus());
            Print("Salary", Describe(new SalaryParser(page).ParseSalary()));
            Print("DesiredIndustries", new DesiredIndustryParser(page).ParseDesiredIndustries());
            Print("DesiredJobTypes", new DesiredJobTypeParser(page).ParseDesiredJobTypes());
            Print("DesiredLocations", new DesiredLocationParser(page).ParseDesiredLocations());
            Print("DesiredSalaryMin", salary.ParseDesiredSalaryMin());
            Print("DesiredSalary", salary.ParseDesiredSalary());
            Print("EvaluationContent", new EvaluationContentParser(page).ParseEvaluationContent());
            PrintItems("WorkExperience", new WorkExperienceParser(page).ParseWorkExperiences());
            PrintItems("EducationBackground", new EducationBackgroundParser(page).ParseEducationBackgrounds());
            PrintItems("ProjectExperience", new ProjectExperienceParser(page).ParseProjectExperiences());
            PrintItems("LanguageCompetence", new LanguageCompetenceParser(page).ParseLanguageCompetence());
        }

        internal static void Print(string name, object value)
        {
            var list = value as IEnumerable;
            if (list != null && !(value is string))
            {
                value = string.Join(", ", list.Cast<object>());
            }
            Console.WriteLine("{0}: {1}", name, value ?? "(null)");
        }

        /// <summary>One line per item, each public property as name=value.</summary>
        internal static void PrintItems(string name, IEnumerable items)
        {
            if (items == null)
            {
                Print(name, null);
                return;
            }
            foreach (var item in items)
            {
                Print(name, Describe(item));
            }
        }

        internal static string Describe(object item)
        {
            if (item == null)
            {
                return null;
            }
            return string.Join("; ", item.GetType().GetProperties().Select(p => p.Name + "=" + (p.GetValue(item, null) ?? "(null)")));
        }
    }
}
