/*
 * Declares the shapes and contracts for resume data: two salary value structs, a parser interface
 * whose getters mostly return a string key paired with a typed value, and an adapter interface
 * whose getters return plain values, with sub-adapters for works, educations, languages and
 * projects. Only declarations appear here, so any call order or shared state is left to the
 * implementers.
 */
using HtmlAgilityPack;
using System;
using System.Collections.Generic;

namespace Brilavan
{
    public struct SalaryInfo
    {
        public int Salary { get; set; }
        /// <summary>
        /// Null means there is no month count, and ToString then prints only Salary.
        /// </summary>
        public int? NumberOfMonths { get; set; }

        public override string ToString()
        {
            if (!this.NumberOfMonths.HasValue)
            {
                return this.Salary.ToString();
            }
            // For example, Salary 5000 with NumberOfMonths 13 formats as "5000 , 13".
            return string.Format("{0} , {1}", this.Salary, this.NumberOfMonths);
        }
    }

    public struct SalaryRange
    {
        public int From { get; set; }
        public int To { get; set; }

        public override string ToString()
        {
            // There is no check that From is at most To; From 3000 and To 5000 give "3000 ~ 5000".
            return string.Format("{0} ~ {1}", this.From, this.To);
        }

    }

    public interface IBrilavanResumeParser
    {
        string GetName();
        List<KeyValuePair<string, string>> GetDesiredIndustries();
        List<BrilavanResumeWork> GetWorks();
        List<BrilavanResumeEducation> GetEducations();
        List<string> GetLanguages();
        KeyValuePair<string, string> GetLiveLocation();
        KeyValuePair<string, string> GetGender();
        KeyValuePair<string, string> GetEducationLevel();
        /// <summary>
        /// Nullable value types let a pair keep its key while the value itself is null.
        /// </summary>
        KeyValuePair<string, DateTime?> GetLastUpdatedTime();
        KeyValuePair<string, int?> GetAge();
        KeyValuePair<string, int?> GetYearsExperience();
        KeyValuePair<string, SalaryInfo?> GetSalary();
        KeyValuePair<string, string> GetWorkStatus();
        string GetStatements();
        /// <summary>
        /// This uses the same SalaryInfo shape as GetSalary, while IResumeAdapter.GetDesiredSalary
        /// returns a SalaryRange instead.
        /// </summary>
        KeyValuePair<string, SalaryInfo?> GetDesiredSalary();
        KeyValuePair<string, string> GetResumeCode();
        string GetRecentCompany();
        KeyValuePair<string, string> GetRecentIndustry();
        KeyValuePair<string, string> GetRecentOccupation();
        List<KeyValuePair<string, string>> GetDesiredLocations();
        List<KeyValuePair<string, string>> GetDesiredOccupations();
        List<BrilavanResumeProject> GetProjects();
    }
    
    /// <summary>
    /// Its list getters return adapter interfaces rather than the parser's concrete types, and
    /// languages become IResumeLanguageAdapter objects rather than plain strings.
    /// </summary>
    public interface IResumeAdapter
    {
        string GetName();
        string GetLiveLocation();
        string GetGender();
        string GetEducationLevel();
        DateTime? GetBirthdate();
        int? GetYearsExperience();
        int? GetAnnualSalary();
        string GetWorkStatus();
        string GetStatements();
        SalaryRange? GetDesiredSalary();
        string GetResumeCode();
        DateTime? GetLastUpdatedTime();

        string GetRecentCompany();
        string GetRecentIndustry();
        string GetRecentOccupation();
        string GetRecentJobTitle();
        List<string> GetDesiredIndustries();
        List<string> GetDesiredLocations();
        List<string> GetDesriedOccupations();

        List<IResumeWorkAdapter> GetWorks();
        List<IResumeEducationAdapter> GetEducations();
        List<IResumeLanguageAdapter> GetLanguages();
        List<IResumeProjectAdapter> GetProjects();
    }

    public interface IResumeEducationAdapter
    {
        /// <summary>
        /// The education, work and project adapters each expose a DateRange for their entry.
        /// </summary>
        DateRange GetDateRange();
        string GetInstitution();
        string GetStudyField();
        string GetEducationLevel();
        string GetMBAStatus();
    }
    public interface IResumeWorkAdapter
    {
        DateRange GetDateRange();
        string GetCompanyName();
        string GetJobTitle();
        string GetDescription();
        string GetIndustryId();
        string GetOccupationId();
    }

    public interface IResumeLanguageAdapter
    {
        string GetLanguageType();
        string GetProficiency();
    }

    public interface IResumeProjectAdapter
    {
        DateRange GetDateRanage();
        string GetProjectName();
        string GetJobTitle();
        string GetDuty();
        string GetPerformance();
    }
}
