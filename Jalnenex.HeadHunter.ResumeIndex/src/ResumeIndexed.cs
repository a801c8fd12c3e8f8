/*
 * Defines the record shapes for indexing resumes; the file has no methods, shared state or
 * required call order. ResumeIndex binds each property to a Solr field through SolrNet attributes,
 * with ResumeId as the unique key. ESResumeIndex carries mostly the same properties but has no
 * attributes, holds every date as a string, turns some single strings into arrays and adds text,
 * level and status fields. ExpData, EduData and their New variants each hold one work or education
 * entry for a resume, linked by ResumeId.
 */
using System;
using SolrNet.Attributes;


namespace Jalnenex.HeadHunter.ResumeIndex
{
    /// <summary>
    /// SolrNet's attribute mapping reads and writes this class: each property goes to the field
    /// named in its attribute, not to a field named after the property.
    /// </summary>
    public class ResumeIndex
    {
        #region 基本属性

        /// <summary>
        /// SolrUniqueKey makes "id" the document key, so indexing a second document with the same
        /// ResumeId replaces the first rather than adding a duplicate.
        /// </summary>
        [SolrUniqueKey("id")]
        public int ResumeId { get; set; }

        [SolrField("name")]
        public string Name { get; set; }

        [SolrField("gender")]
        public string GenderId { get; set; }

        /// <summary>
        /// As a non-nullable DateTime, an unset birthdate is indexed as DateTime.MinValue instead
        /// of being left out, which can affect date-range queries.
        /// </summary>
        [SolrField("birthdate")]
        public DateTime Birthdate { get; set; }

        [SolrField("educationlevel")]
        public string EducationLevel { get; set; }

        [SolrField("educationlevelsortorder")]
        public int EducationLevelSortOrder { get; set; }

        [SolrField("educationlevelstatus")]
        public int EducationLevelStatus { get; set; }

        [SolrField("yearsexperience")]
        public int YearsExperience { get; set; }

        /// <summary>
        /// The lower-case property name has no effect on the index; renaming the property is
        /// harmless, but changing the attribute string changes the Solr field that is read and
        /// written.
        /// </summary>
        [SolrField("location")]
        public string location { get; set; }

        /// <summary>
        /// Int fields like this one default to 0 when unset, so a stored 0 cannot be told apart
        /// from a missing value.
        /// </summary>
        [SolrField("annualsalary")]
        public int AnnualSalary { get; set; }

        [SolrField("industry")]
        public string Industry { get; set; }

        [SolrField("occupation")]
        public string Occupation { get; set; }

        [SolrField("recentjobtitle")]
        public string RecentJobTitle { get; set; }

        [SolrField("sourcetype")]
        public string SourceType { get; set; }

        [SolrField("source")]
        public int Source { get; set; }

        [SolrField("resumesourcecode")]
        public string ResumeSourceCode { get; set; }

        [SolrField("recentcompany")]
        public string RecentCompany { get; set; }

        [SolrField("candidatelastcommunicationtime")]
        public DateTime CandidatelastCommunicationTime { get; set; }

        [SolrField("candidatestatus")]
        public string CandidateStatus { get; set; }

        /// <summary>
        /// This is nullable, unlike CreatedTime and CandidatelastCommunicationTime, so a missing
        /// value can be sent as absent rather than as DateTime.MinValue.
        /// </summary>
        [SolrField("lastupdated")]
        public DateTime? Lastupdated { get; set; }

        [SolrField("createdtime")]
        public DateTime CreatedTime { get; set; }


        [SolrField("jobcandidatecount")]
        public int JobcandidateCount { get; set; }

        [SolrField("memocount")]
        public int MemoCount { get; set; }

        [SolrField("resumereportid")]
        public int? ResumereportId { get; set; }

        [SolrField("baseInfocompleted")]
        public int BaseInfoCompleted { get; set; }

        [SolrField("careergoalcompleted")]
        public int CareergoalCompleted { get; set; }

        [SolrField("educationcompleted")]
        public int EducationCompleted { get; set; }

        [SolrField("experiencecompleted")]
        public int ExperienceCompleted { get; set; }

        [SolrField("languagecompleted")]
        public int LanguageCompleted { get; set; }

        [SolrField("photocompleted")]
        public int PhotoCompleted { get; set; }

        [SolrField("createrstaffid")]
        public int? CreaterStaffId { get; set; }

        [SolrField("createrstaffname")]
        public string CreaterStaffName { get; set; }


        [SolrField("experiencecount")]
        public int ExperienceCount { get; set; }

        [SolrField("educationcount")]
        public int EducationCount
        {
            get;
            set;
        }

        /// <summary>
        /// String arrays map to multi-valued Solr fields, so the schema field must be declared
        /// multi-valued for these to index.
        /// </summary>
        [SolrField("jobtitleofexp")]
        public string[] JobTitleOfExp { get; set; }

        [SolrField("companyofexp")]
        public string[] CompanyOfExp { get; set; }

        [SolrField("desiredindustries")]
        public string[] DesiredIndustries { get; set; }

        [SolrField("desiredlocations")]
        public string[] DesiredLocations { get; set; }

        [SolrField("desiredoccupations")]
        public string[] DesiredOccupations { get; set; }

        [SolrField("desiredsalaryfrom")]
        public int DesiredSalaryFrom { get; set; }

        [SolrField("desiredsalaryto")]
        public int DesiredSalaryTo { get; set; }

        [SolrField("language")]
        public string[] Language { get; set; }

        [SolrField("languagelevel")]
        public string[] LanguageLevel { get; set; }

        //存放email地址以逗号分割
        [SolrField("email")]
        public string Email { get; set; }

        /// <summary>
        /// Holds the addresses as separate values, beside the comma-joined single string in Email,
        /// so each one can be matched on its own.
        /// </summary>
        [SolrField("emails")]
        public string[] Emails { get; set; }

        //存放mobile地址以逗号分割
        [SolrField("mobilenumber")]
        public string Mobilenumber { get; set; }

        [SolrField("mobilenumbers")]
        public string[] Mobilenumbers { get; set; }

        [SolrField("mobilenumbercount")]
        public int MobileNumberCount { get; set; }

        [SolrField("emailcount")]
        public int EmailCount { get; set; }

        [SolrField("relationcount")]
        public int RelationCount { get; set; }

        [SolrField("relations")]
        public string[] Relations { get; set; }

        /// <summary>
        /// A single string field meant to hold combined text; what goes into it depends on the code
        /// that fills it.
        /// </summary>
        [SolrField("fulltext")]
        public string FullText { get; set; }


        [SolrField("projectexperiencecompleted")]
        public int ProjectExperienceCompleted { get; set; }

        #endregion

        //会员编号
        [SolrField("memberid")]
        public int? MemberId { get; set; }

        //是否是会员
        [SolrField("ismember")]
        public bool IsMember { get; set; }

        [SolrField("tags")]
        public string[] Tags { get; set; }

        /// <summary>
        /// Decimal values in a multi-valued field; the schema type must accept decimals.
        /// </summary>
        [SolrField("avglevels")]
        public decimal[] AvgLevels { get; set; }

        [SolrField("expdescriptions")]
        public string ExpDescriptions { get; set; }

        [SolrField("recentexpdescription")]
        public string RecentExpDescription { get; set; }

        [SolrField("eduschools")]
        public string EduSchools { get; set; }

        /// <summary>
        /// The Solr name is singular while the property is plural; only the attribute string
        /// decides the field.
        /// </summary>
        [SolrField("edustudyfield")]
        public string EduStudyFields { get; set; }

        [SolrField("workstatus")]
        public string WorkStatus { get; set; }

        /// <summary>
        /// The matching property in ESResumeIndex is spelled NativeLocation, so any copying between
        /// the two classes has to pair them by hand.
        /// </summary>
        [SolrField("nativelocation")]
        public string nativelocation { get; set; }

    }

    /// <summary>
    /// Has no SolrNet attributes, so SolrNet's attribute mapping does not bind these properties;
    /// each property name is used as it stands.
    /// </summary>
    public class ESResumeIndex
    {
        public int ResumeId { get; set; }

        public string Name { get; set; }

        public string GenderId { get; set; }

        /// <summary>
        /// Dates here are strings, not DateTime, so their format is whatever the code that fills
        /// them writes, and nothing in this class checks it.
        /// </summary>
        public string Birthdate { get; set; }

        public string EducationLevel { get; set; }

        public int EducationLevelSortOrder { get; set; }

        public int EducationLevelStatus { get; set; }

        public int YearsExperience { get; set; }

        public string location { get; set; }

        public int AnnualSalary { get; set; }

        public string Industry { get; set; }

        public string Occupation { get; set; }

        public string RecentJobTitle { get; set; }

        public string SourceType { get; set; }

        public int Source { get; set; }

        public string ResumeSourceCode { get; set; }

        public string RecentCompany { get; set; }

        public string CandidatelastCommunicationTime { get; set; }

        public string CandidateStatus { get; set; }

        public string Lastupdated { get; set; }

        public string CreatedTime { get; set; }


        public int JobcandidateCount { get; set; }

        public int MemoCount { get; set; }

        public int? ResumereportId { get; set; }

        public int BaseInfoCompleted { get; set; }

        public int CareergoalCompleted { get; set; }

        public int EducationCompleted { get; set; }

        public int ExperienceCompleted { get; set; }

        public int LanguageCompleted { get; set; }

        public int PhotoCompleted { get; set; }

        /// <summary>
        /// Non-nullable here although nullable in ResumeIndex, so a missing staff id can only be
        /// shown as 0.
        /// </summary>
        public int CreaterStaffId { get; set; }

        public string LastCommunicationTime { get; set; }

        public string CreaterStaffName { get; set; }


        public int ExperienceCount { get; set; }
        /// <summary>
        /// A single string beside the Exps-related arrays; how entries are packed into it is
        /// decided where it is filled.
        /// </summary>
        public string Exps {get; set; }

        public string Edus {get; set; }

        public int EducationCount
        {
            get;
            set;
        }

        public string[] JobTitleOfExp { get; set; }
        public string[] JobTitleOfExpV2 { get; set; }

        public string[] CompanyOfExp { get; set; }

        public string[] DesiredIndustries { get; set; }

        public string[] DesiredLocations { get; set; }

        public string[] DesiredOccupations { get; set; }

        public int DesiredSalaryFrom { get; set; }

        public int DesiredSalaryTo { get; set; }

        public string[] Language { get; set; }

        public string[] LanguageLevel { get; set; }

        public string Email { get; set; }

        public string[] Emails { get; set; }

        public string Mobilenumber { get; set; }

        public string[] Mobilenumbers { get; set; }

        public int MobileNumberCount { get; set; }

        public int EmailCount { get; set; }

        public int RelationCount { get; set; }

        public string[] Relations { get; set; }

        public string FullText { get; set; }

        public int ProjectExperienceCompleted { get; set; }

        public int? MemberId { get; set; }

        public bool IsMember { get; set; }

        public string[] Tags { get; set; }

        public decimal[] AvgLevels { get; set; }

        /// <summary>
        /// This is an array here, while ResumeIndex holds ExpDescriptions, EduSchools and
        /// EduStudyFields as single strings, so each description can be stored separately.
        /// </summary>
        public string[] ExpDescriptions { get; set; }

        public string RecentExpDescription { get; set; }

        public string[] EduSchools { get; set; }

        public string[] EduStudyFields { get; set; }

        public string WorkStatus { get; set; }

        public string NativeLocation { get; set; }

        /// <summary>
        /// This and the properties below have no counterpart in ResumeIndex.
        /// </summary>
        public string ResumeTuijianStatus { get; set; }

        public string LocationText { get; set; }

        public string GenderText { get; set; }

        public string IndustryText { get; set; }

        public string[] DesiredlocationsText { get; set; }

        public string EducationlevelText { get; set; }

        public int KeyUniversity { get; set; }

        public int Level { get; set; }

        public int? ContributeStaffId { get; set; }

        public int IsUnifiedAdmission { get; set; }

        public string ActiveTime { get; set; }
    }


    /// <summary>
    /// Holds one work entry for a resume; ResumeId ties it to its resume and SortOrder gives its
    /// position.
    /// </summary>
    public class ExpData
    {
        public DateTime DataFrom { get; set; }

        public DateTime DataTo { get; set; }

        public int ResumeId { get; set; }

        public string JobTitle { get; set; }

        public string Company { get; set; }

        /// <summary>
        /// Kept beside Company as a separate string array; the code that fills it decides its
        /// contents.
        /// </summary>
        public string[] CompanyCuts { get; set; }

        public int SortOrder { get; set; }

        public bool IsCurrent { get; set; }
        /// <summary>
        /// 经历描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 经历的行业中文
        /// </summary>
        public string IndustryText { get; set; }
        /// <summary>
        /// 经历的职位中文
        /// </summary>
        public string OccupationText { get; set; }
    }


    /// <summary>
    /// Holds one education entry; EducationLevelId is a string, matching how ResumeIndex stores
    /// EducationLevel.
    /// </summary>
    public class EduData
    {
        public DateTime DataFrom { get; set; }

        public DateTime DataTo { get; set; }

        public int ResumeId { get; set; }

        public string Institution { get; set; }

        public string[] InstitutionCuts { get; set; }

        public bool IsCurrent { get; set; }

        public string StudyField { get; set; }

        public string EducationLevelId { get; set; }
    }


    /// <summary>
    /// Has the same shape as ExpData, except its dates are spelled DateFrom and DateTo and it has
    /// no IndustryText or OccupationText.
    /// </summary>
    public class ExpDataNew
    {
        /// <summary>
        /// Name-based mapping treats DateFrom and ExpData's DataFrom as different properties.
        /// </summary>
        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public int ResumeId { get; set; }

        public string JobTitle { get; set; }

        public string Company { get; set; }

        public string[] CompanyCuts { get; set; }

        public int SortOrder { get; set; }

        public bool IsCurrent { get; set; }

        /// <summary>
        /// 经历描述
        /// </summary>
        public string Description { get; set; }
    }


    /// <summary>
    /// Has the same shape as EduData, except its dates are spelled DateFrom and DateTo instead of
    /// DataFrom and DataTo.
    /// </summary>
    public class EduDataNew
    {
        public DateTime DateFrom { get; set; }

        public DateTime DateTo { get; set; }

        public int ResumeId { get; set; }

        public string Institution { get; set; }

        public string[] InstitutionCuts { get; set; }

        public bool IsCurrent { get; set; }

        public string StudyField { get; set; }

        public string EducationLevelId { get; set; }
    }
}
