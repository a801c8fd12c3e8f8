using System.IO;
using Caldalio.ResumeParsers.CaldalioUpdate;
using HtmlAgilityPack;

namespace Examples
{
    /// <summary>CaldalioUpdate &lt;page.html&gt;: every field the newer-layout Caldalio parsers read from a saved résumé page.</summary>
    public static class CaldalioUpdateExample
    {
        public static void Run(string[] args)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(File.ReadAllText(args[0]));
            var page = doc.DocumentNode;

            CaldalioExample.Print("Name", new NameParser(page).ParseName());
            CaldalioExample.Print("Gender", new GenderParser(page).ParseGender());
            CaldalioExample.Print("Birthday", new BirthdayParser(page).ParseBirthday());
            CaldalioExample.Print("YearsExperience", new YearsExperienceParser(page).ParseYearsExperience());
            CaldalioExample.Print("EducationalStatus", new EducationalStatusParser(page).ParseEducationalStatus());
            CaldalioExample.Print("CurrentWorkStatus", new CurrentWorkStatusParser(page).ParseCurrentWorkStatus());
            CaldalioExample.Print("LivingLocation", new LivingLocationParser(page).ParseLivingLocation());
            CaldalioExample.Print("EvaluationContent", new EvaluationContentParser(page).ParseEvaluationContent());
            CaldalioExample.PrintItems("WorkExperience", new WorkExperienceParser(page).ParseWorkExperiences());
            CaldalioExample.PrintItems("EducationBackground", new EducationBackgroundParser(page).ParseEducationBackgrounds());
            CaldalioExample.PrintItems("ProjectExperience", new ProjectExperienceParser(page).ParseProjectExperiences());
            CaldalioExample.PrintItems("LanguageCompetence", new LanguageCompetenceParser(page).ParseLanguageCompetence());
            CaldalioExample.PrintItems("SkillCompetence", new SkillCompetenceParser(page).ParseSkillCompetence());
            CaldalioExample.PrintItems("CertificateCompetence", new CertificateCompetenceParser(page).ParseCertificateCompetence());
        }
    }
}
