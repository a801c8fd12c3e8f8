/*
 * Fills a new Resume from a JSON file and prints the results of its checks. These cover validation
 * and completeness, its contact lists, the texts of its codes, its distinct experiences and a
 * Talent display name. Missing fields fall back: gender to None, education to Undefined, live
 * location to CreateNew's value, work status to "0". An absent Birthdate stays as CreateNew left
 * it.
 */
using System;
using System.IO;
using System.Linq;
using Jalnenex.HeadHunter.Model;
using Newtonsoft.Json.Linq;

namespace Examples
{
    /// <summary>
    /// ModelResume &lt;resume.json&gt;: the Jalnenex.HeadHunter.Model résumé checks (CheckBaseInfo, IsValidate, completeness V1/V2), the
    /// contact rules, the code-table texts of its codes and the talent initials, for a résumé read from a JSON
    /// object with Name, MobileNumber, Email, GenderId, EducationLevelId, LiveLocationId, LiveLocationText,
    /// WorkStatusId, Birthdate and Experiences ([{Company, JobTitle, DateFrom, DateTo}]).
    /// </summary>
    public static class ModelResumeExample
    {
        public static void Run(string[] args)
        {
            var json = JObject.Parse(File.ReadAllText(args[0]));
            var resume = Resume.CreateNew();
            resume.Name = (string)json["Name"];
            resume.MobileNumber = (string)json["MobileNumber"];
            resume.Email = (string)json["Email"];
            resume.GenderId = (string)json["GenderId"] ?? Gender.None;
            resume.EducationLevelId = (string)json["EducationLevelId"] ?? EducationLevel.Undefined;
            // A missing LiveLocationId keeps whatever CreateNew assigned.
            resume.LiveLocationId = (string)json["LiveLocationId"] ?? resume.LiveLocationId;
            resume.LiveLocationText = (string)json["LiveLocationText"];
            resume.WorkStatusId = (string)json["WorkStatusId"] ?? "0";
            // The cast throws when Birthdate is present but not a date.
            if (json["Birthdate"] != null) resume.Birthdate = (DateTime)json["Birthdate"];
            // Experiences may be missing, which gives an empty list. Each entry needs DateFrom and
            // DateTo as dates, since the DateTime casts throw otherwise.
            var experiences = (json["Experiences"] as JArray ?? new JArray()).Select(e => new ResumeExperience
            {
                Company = (string)e["Company"], JobTitle = (string)e["JobTitle"], DateFrom = (DateTime)e["DateFrom"], DateTo = (DateTime)e["DateTo"]
            }).ToList();

            Console.WriteLine("CheckBaseInfo: {0}", Show(resume.CheckBaseInfo()));
            Console.WriteLine("IsValidate: {0}", Show(resume.IsValidate()));
            Console.WriteLine("completeness V1: {0}, V2: {1}", resume.GetResumeCompletenessV1(), resume.GetResumeCompletenessV2());
            // InitContact fills MobileNumbers and Emails before they are read. The first default
            // entry of each is printed, and a blank is printed when there is none.
            resume.InitContact();
            Console.WriteLine("default mobile: {0}, default e-mail: {1}",
                resume.MobileNumbers.Where(m => m.IsDefault).Select(m => m.MobileNumber).FirstOrDefault(),
                resume.Emails.Where(m => m.IsDefault).Select(m => m.Email).FirstOrDefault());
            Console.WriteLine("gender: {0}, education: {1}, live location: {2}",
                Text(() => Gender.FromString(resume.GenderId).GetDescription()),
                Text(() => EducationLevel.FromString(resume.EducationLevelId).GetDescription()),
                Text(() => Location.FromString(resume.LiveLocationId).GetDescription()));
            // ResumeExperienceComparer decides which experiences count as equal; the line shows
            // how many remain out of the total.
            Console.WriteLine("distinct experiences: {0} of {1}", experiences.Distinct(new ResumeExperienceComparer()).Count(), experiences.Count);
            var talent = new Talent { Name = resume.Name, GenderId = resume.GenderId };
            // Called after Name and GenderId are copied from the résumé, since those are the only
            // fields the Talent is given.
            talent.InitDispalyName();
            Console.WriteLine("talent display name: {0}", Show(talent.DisplayName));
        }

        /// <summary>
        /// Null or empty text prints as "(none)", and CRLF breaks become " / " so each result stays
        /// on one line.
        /// </summary>
        private static string Show(string s) { return string.IsNullOrEmpty(s) ? "(none)" : s.Replace("\r\n", " / "); }

        private static string Text(Func<string> f)
        {
            // Only ArgumentOutOfRangeException, raised for an unknown code, becomes "(undefined
            // code)"; any other exception propagates.
            try { return f(); } catch (ArgumentOutOfRangeException) { return "(undefined code)"; }
        }
    }
}
