/*
 * Loads a saved newer-layout Caldalio résumé page and prints each field the CaldalioUpdate parsers
 * read, one ResumeDump.Print call per field. The parser type names match the old-layout ones, but
 * only Caldalio.ResumeParsers.CaldalioUpdate is imported, so each name resolves there.
 */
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
            // Every parser below takes this root node and searches the whole page.
            var page = doc.DocumentNode;

            ResumeDump.Print("Name", new NameParser(page).ParseName());
            ResumeDump.Print("Gender", new GenderParser(page).ParseGender());
            ResumeDump.Print("Birthday", new BirthdayParser(page).ParseBirthday());
            ResumeDump.Print("YearsExperience", new YearsExperienceParser(page).ParseYearsExperience());
            ResumeDump.Print("EducationalStatus", new EducationalStatusParser(page).ParseEducationalStatus());
            // Compared with CaldalioExample, this list adds current work status, skills and
            // certificates. It leaves out the resume number, contact details, household location,
            // salary and the desired-item fields.
            ResumeDump.Print("CurrentWorkStatus", new CurrentWorkStatusParser(page).ParseCurrentWorkStatus());
            ResumeDump.Print("LivingLocation", new LivingLocationParser(page).ParseLivingLocation());
            ResumeDump.Print("EvaluationContent", new EvaluationContentParser(page).ParseEvaluationContent());
            ResumeDump.Print("WorkExperience", new WorkExperienceParser(page).ParseWorkExperiences());
            ResumeDump.Print("EducationBackground", new EducationBackgroundParser(page).ParseEducationBackgrounds());
            ResumeDump.Print("ProjectExperience", new ProjectExperienceParser(page).ParseProjectExperiences());
            ResumeDump.Print("LanguageCompetence", new LanguageCompetenceParser(page).ParseLanguageCompetence());
            ResumeDump.Print("SkillCompetence", new SkillCompetenceParser(page).ParseSkillCompetence());
            ResumeDump.Print("CertificateCompetence", new CertificateCompetenceParser(page).ParseCertificateCompetence());
        }
    }
}
