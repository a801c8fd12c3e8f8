/*
 * Converts a resume described with Caldalio model types into a HeadHunter Resume entity. A caller
 * fills the public properties and then calls GetResume, which runs one Get method per field or
 * collection and copies each result onto a fresh Resume. Most scalar lookups go through the
 * DataDictHelper dictionaries and fall back to a fixed default from the static fields when the
 * source is null or has no mapping. List builders return an empty list for null or empty input,
 * and the desired-item lists are deduplicated and numbered from 1. The adapter keeps no state
 * between calls, so GetResume can run again after the properties change.
 */
using Jalnenex.HeadHunter.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Caldalio.Model;

namespace HeadHunter.ResumeAdaption
{
    /// <summary>
    /// Holds the source data as settable properties. Several mapping helpers are public static so
    /// they can turn single values into entities without an instance.
    /// </summary>
    public class CaldalioAdapter
    {
        #region properties define
        public string Name { get; set; }
        public Caldalio.Model.Gender Gender { get; set; }
        public string ResumeNum { get; set; }
        public int? YearsExperiences { get; set; }
        public EducationalStatus EducationalStatus { get; set; }
        public YearMonth Birthday { get; set; }
        public Caldalio.Model.Location LivingLocation { get; set; }
        public Caldalio.Model.Location HouseholdLocation { get; set; }
        public string MobileNumber { get; set; }
        public string Email { get; set; }
        public WorkStatus WorkStatus { get; set; }
        public Caldalio.Model.Salary Salary { get; set; }
        public string EvaluationContent { get; set; }
        public List<Caldalio.Model.Industry> DesiredIndustries { get; set; }
        public List<JobType> DesiredJobTypes { get; set; }
        public List<Caldalio.Model.Location> DesiredLocations { get; set; }
        /// <summary>
        /// Both desired-salary values are multiplied by 12 when copied. DesiredSalaryMin becomes
        /// the lower bound and DesiredSalary the upper bound.
        /// </summary>
        public int? DesiredSalary { get; set; }
        public int? DesiredSalaryMin { get; set; }

        public List<WorkExperience> WorkExperiences { get; set; }
        public List<EducationBackground> EduExperiences { get; set; }
        public List<Caldalio.Model.ProjectExperience> ProjectExperiences { get; set; }

        public List<LanguageCompetence> LanguageCompetences { get; set; }
        public List<SkillCompetence> SkillCompetences { get; set; }
        public List<CertificateCompetence> CertificateCompetences { get; set; }

        #endregion
        /// <summary>
        /// Fallback values used when a source value is missing or cannot be mapped. Several list
        /// builders also compare results against these with == to drop unmapped entries. The coded
        /// defaults are built once from fixed codes through each type's FromString.
        /// </summary>
        private static readonly short DefaultYearsExperience = 0;
        private static readonly DateTime DefaultBirthdate = DateTime.MinValue;
        private static readonly Jalnenex.HeadHunter.Model.Location DefaultLiveLocation = Jalnenex.HeadHunter.Model.Location.FromString("00");
        private static readonly Jalnenex.HeadHunter.Model.Gender DefaultGender = Jalnenex.HeadHunter.Model.Gender.FromString("0");
        private static readonly EducationLevel DefaultEducationLevel = EducationLevel.FromString("0");
        private static readonly ResumeWorkStatus DefaultWorkStatus = ResumeWorkStatus.FromString("0");
        private static readonly int DefaultAnnualSalary = 0;
        private static readonly string DefaultStatements = string.Empty;
        private static readonly int DefaultDesiredAnnualSalary = 0;
        private static readonly OccupationDataDefinition DefaultOccupationDataDefinition = OccupationDataDefinition.FromString("00");
        private static readonly Jalnenex.HeadHunter.Model.Industry DefaultIndustry = Jalnenex.HeadHunter.Model.Industry.FromString("00");
        private static readonly MBAStatus DefaultMBAStatus = MBAStatus.FromString("0");
        private static readonly LanguageCategory DefaultLanguageCategory = LanguageCategory.FromString("00");
        private static readonly LanguageProficiency DefaultLanguageProficiency = LanguageProficiency.FromString(LanguageProficiency.None);

        /// <summary>
        /// These static checks let callers tell whether a mapped value is only the fallback default
        /// rather than real data.
        /// </summary>
        public static bool IsDefaultYearsExperience(short value)
        {
            return (value == DefaultYearsExperience);
        }
        public static bool IsDefaultBirthdate(DateTime value)
        {
            return (value == DefaultBirthdate);
        }
        public static bool IsDefaultLiveLocation(Jalnenex.HeadHunter.Model.Location value)
        {
            return (value == DefaultLiveLocation);
        }
        public static bool IsDefaultGender(Jalnenex.HeadHunter.Model.Gender value)
        {
            return (value == DefaultGender);
        }
        public static bool IsDefaultEducationLevel(EducationLevel value)
        {
            return (value == DefaultEducationLevel);
        }

        /// <summary>
        /// Builds a complete Resume in one pass. GetYearsExperience throws
        /// InvalidOperationException when the years value is outside 0–100, so the whole conversion
        /// fails in that case. The collection loops add entries through the resume's own Add
        /// methods or its skill and certificate lists, in the order their builders return them.
        /// </summary>
        public Resume GetResume()
        {
            // The creation time passed in is the local clock at conversion time.
            var resume = Resume.CreateNew(DateTime.Now);
            resume.Name = GetName();
            resume.GenderId = GetGender().Value;
            resume.ResumeSourceCode = GetCaldalioCode();
            resume.YearsExperience = GetYearsExperience();
            resume.EducationLevelId = GetEducationLevel().Value;
            resume.Birthdate = GetBirthdate();
            resume.LiveLocationId = GetLiveLocation().Value;
            resume.NativeLocationId = GetHouseholdLocation().Value;
            resume.MobileNumber = GetMobileNumber();
            resume.Email = GetEmail();
            // GetMobileNumber and GetEmail turn blank or whitespace-only input into an empty
            // string. Only real values reach AddMobileNumble and AddEmail, while the plain
            // properties are set either way.
            if (!string.IsNullOrEmpty(resume.MobileNumber))
            {
                resume.AddMobileNumble(GetMobileNumber());
            }
            if (!string.IsNullOrEmpty(resume.Email))
            {
                resume.AddEmail(GetEmail());
            }
            resume.WorkStatusId = GetWorkStatus().Value;
            resume.AnnualSalary = GetAnnualSalary();
            resume.Statements = GetStatements();
            resume.DesiredIndustries = GetDesiredIndustries();
            resume.DesiredOccupations = GetDesiredOccupations();
            resume.DesiredLocations = GetDesiredLocations();
            resume.DesiredSalaryFrom = GetDesiredSalaryMin();
            resume.DesiredSalaryTo = GetDesiredSalary();
            foreach (var workEntitie in GetWorkEntities())
            {
                resume.AddExp(workEntitie);
            }
            foreach (var eduEntitie in GetEduEntities())
            {
                resume.AddEdu(eduEntitie);
            }
            foreach (var projectEntity in GetProjectEntities())
            {
                resume.AddProExp(projectEntity);
            }
            foreach (var language in GetLanguageEntities())
            {
                resume.AddLang(language);
            }

            foreach (var skillEntity in GetSkillEntities())
            {
                resume.ResumeSkills.Add(skillEntity);
            }

            foreach (var item in GetCertificateEntities())
            {
                resume.ResumeCertificates.Add(item);
            }

            // Called last, after every field and collection has been filled in.
            resume.InitCareerGoalStatus();
            return resume;
        }

        /// <summary>
        /// Languages whose category or proficiency has no mapping are dropped. Only the first entry
        /// for each LanguageId is kept, so two items that map to the same language yield one row.
        /// </summary>
        public List<ResumeLanguage> GetLanguageEntities()
        {
            var resumeLanguage = new List<ResumeLanguage>();
            if (LanguageCompetences == null || LanguageCompetences.Count == 0)
            {
                return resumeLanguage;
            }
            foreach (var item in LanguageCompetences)
            {
                var lang = GetResumeLanguage(item);
                // GetResumeLanguage returns null for unmapped input, so null is filtered here
                // before the duplicate check on LanguageId.
                if (lang != null && !resumeLanguage.Any(a => (lang.LanguageId == a.LanguageId)))
                {
                    resumeLanguage.Add(lang);
                }
            }
            return resumeLanguage;
        }

        /// <summary>
        /// Each skill is copied as it stands, with no mapping, filtering or deduplication. Every
        /// entry gets SortOrder 0.
        /// </summary>
        public List<ResumeSkill> GetSkillEntities()
        {
            var resumeSkill = new List<ResumeSkill>();
            if (SkillCompetences == null || SkillCompetences.Count == 0)
            {
                return resumeSkill;
            }
            foreach (var item in SkillCompetences)
            {
                resumeSkill.Add(new ResumeSkill
                {
                    ProfessionalSkillLevel = item.Degree,
                    ProfessionalSkillName = item.SkillName,
                    SortOrder = 0
                });
            }
            return resumeSkill;
        }

        /// <summary>
        /// Keeps only the certificate name and date. Description and level are set to empty strings
        /// and the sort order to 0 for every entry.
        /// </summary>
        public List<ResumeCertificate> GetCertificateEntities()
        {
            var list = new List<ResumeCertificate>();
            if (CertificateCompetences == null || CertificateCompetences.Count == 0)
            {
                return list;
            }

            foreach (var item in CertificateCompetences)
            {
                list.Add(new ResumeCertificate
                {
                    CertificateName = item.CertificateName,
                    CertificateDate = item.CertificateDate,
                    CertificateSortOrder = 0,
                    CertificateDescribe = string.Empty,
                    CertificateLevel = string.Empty
                });
            }
            return list;
        }

        /// <summary>
        /// Returns null when either the language type or the listen/speak level maps to its
        /// default. The caller relies on that null to skip the entry.
        /// </summary>
        private ResumeLanguage GetResumeLanguage(LanguageCompetence item)
        {
            var type = GetLanguageCateogry(item.Language);
            var profi = GetLanguageProficiency(item.ListenSpeakLevel);
            if (DefaultLanguageCategory == type || DefaultLanguageProficiency == profi)
            {
                return null;
            }
            return new ResumeLanguage
            {
                LanguageId = type.Value,
                ProficiencyId = profi.Value
            };

        }

        /// <summary>
        /// Looks up the proficiency for a level and falls back to DefaultLanguageProficiency when
        /// there is no match. The null check in GetResumeLanguage depends on this fallback.
        /// </summary>
        private static LanguageProficiency GetLanguageProficiency(LanguageLevel findValue)
        {
            return DataDictHelper.GetKeyValueOrDefault(DataDictHelper.LanguageLevelDict, findValue, DefaultLanguageProficiency);
        }

        private static LanguageCategory GetLanguageCateogry(LanguageType findValue)
        {
            return DataDictHelper.GetKeyValueOrDefault(DataDictHelper.LanguageTypeDict, findValue, DefaultLanguageCategory);
        }

        /// <summary>
        /// Maps each project one-to-one, with no filtering. A null or empty source gives an empty
        /// list.
        /// </summary>
        public List<ResumeProjectExperience> GetProjectEntities()
        {
            var list = new List<ResumeProjectExperience>();
            if (ProjectExperiences == null || ProjectExperiences.Count == 0)
            {
                return list;
            }
            foreach (var item in ProjectExperiences)
            {
                list.Add(GetProjectExperience(item));
            }
            return list;
        }

        /// <summary>
        /// Missing dates turn into DateTime.MinValue and false for IsCurrent through the shared
        /// date helpers. Missing text fields become empty strings.
        /// </summary>
        private ResumeProjectExperience GetProjectExperience(Caldalio.Model.ProjectExperience prj)
        {
            var proj = new ResumeProjectExperience();
            proj.DateFrom = GetDateFrom(prj.Date);
            proj.DateTo = GetDateTo(prj.Date);
            proj.IsCurrent = GetIsCurrent(prj.Date);
            proj.Duty = GetProjectDuty(prj.Duty, prj.ProjectDescription);
            proj.JobTitle = GetStringOrEmpty(prj.JobTitle);
            proj.Performance = GetStringOrEmpty(prj.Achievement);
            proj.ProjectName = GetStringOrEmpty(prj.ProjectName);
            // Every project gets the conversion time as its record time, not a time taken from the
            // source.
            proj.RecordTime = System.DateTime.Now;
            return proj;
        }

        /// <summary>
        /// Joins the description line first and the duty line second with CRLF, each with its own
        /// fixed prefix. If both are null or empty the result is an empty string. Whitespace-only
        /// text still counts here, because the checks use IsNullOrEmpty rather than
        /// IsNullOrWhiteSpace.
        /// </summary>
        private static string GetProjectDuty(string duty, string projectDescription)
        {
            var list = new List<string>();
            if (!string.IsNullOrEmpty(projectDescription))
            {
                list.Add(string.Format("项目描述：{0}", projectDescription));
            }
            if (!string.IsNullOrEmpty(duty))
            {
                list.Add(string.Format("项目职责：{0}", duty));
            }
            return string.Join("\r\n", list.ToArray());
        }

        private static string GetStringOrEmpty(string p)
        {
            return (p == null) ? string.Empty : p;
        }

        /// <summary>
        /// Maps each education entry one-to-one. A null or empty source gives an empty list.
        /// </summary>
        public List<ResumeEducation> GetEduEntities()
        {
            var list = new List<ResumeEducation>();
            if (EduExperiences == null || EduExperiences.Count == 0)
            {
                return list;
            }
            foreach (var item in EduExperiences)
            {
                list.Add(GetEduExprience(item));
            }
            return list;
        }

        /// <summary>
        /// One Degree value feeds two separate dictionaries: one gives the education level, the
        /// other the MBA status. Each falls back to its own default independently.
        /// </summary>
        private ResumeEducation GetEduExprience(EducationBackground edu)
        {
            return new ResumeEducation
            {
                DateFrom = GetDateFrom(edu.Date),
                DateTo = GetDateTo(edu.Date),
                IsCurrent = GetIsCurrent(edu.Date),
                EducationLevel = new EducationLevelInfo
                {
                    EducationLevel = GetEducationLevel(edu.Degree).Value,
                    MBAStatus = GetMBAStatus(edu.Degree).Value
                },
                Institution = GetInstitution(edu.SchoolName),
                StudyField = GetStudyField(edu.ManualMajor)
            };
        }

        private static string GetStudyField(string input)
        {
            return input == null ? string.Empty : input;
        }

        private static string GetInstitution(string input)
        {
            return input == null ? string.Empty : input;
        }

        /// <summary>
        /// Uses the generic lookup with DefaultMBAStatus as the fallback when the degree is null or
        /// unmapped.
        /// </summary>
        private static MBAStatus GetMBAStatus(EducationalStatus educationalStatus)
        {
            return GetDictValueOrDefault(DataDictHelper.MBAStatusDict, educationalStatus, DefaultMBAStatus);
        }

        /// <summary>
        /// Generic form of the null-or-missing-key-to-default lookup that the Get methods repeat
        /// inline. For a value-type T1 the null test is always false, so only the key check
        /// applies.
        /// </summary>
        private static T2 GetDictValueOrDefault<T1, T2>(Dictionary<T1, T2> dict, T1 input, T2 defaultValue)
        {
            if (input == null || !dict.ContainsKey(input))
            {
                return defaultValue;
            }
            return dict[input];
        }

        /// <summary>
        /// Maps each work entry one-to-one. A null or empty source gives an empty list.
        /// </summary>
        public List<ResumeExperience> GetWorkEntities()
        {
            var list = new List<ResumeExperience>();
            if (WorkExperiences == null || WorkExperiences.Count == 0)
            {
                return list;
            }
            foreach (var item in WorkExperiences)
            {
                list.Add(GetWorkExprience(item));
            }
            return list;
        }

        /// <summary>
        /// Builds one experience entry from a single source entry. Unmapped industry or job type
        /// values become the default coded values rather than being dropped.
        /// </summary>
        public static ResumeExperience GetWorkExprience(WorkExperience exp)
        {
            return new ResumeExperience
            {
                DateFrom = GetDateFrom(exp.Date),
                DateTo = GetDateTo(exp.Date),
                IsCurrent = GetIsCurrent(exp.Date),
                Company = GetCompanyName(exp.CompanyName),
                Description = GetWorkDescription(exp.JobDescription, exp.Achievement, exp.SubordinateVolume, exp.ReportingTo, exp.Location),
                IndustryId = GetIndustry(exp.Industry).Value,
                JobTitle = GetJobTitle(exp.JobTitle),
                OccupationId = GetOccupation(exp.JobType).Value,
            };
        }

        /// <summary>
        /// A null or unknown job type gives DefaultOccupationDataDefinition. GetDesiredOccupations
        /// uses that value to detect and skip entries it cannot map.
        /// </summary>
        public static OccupationDataDefinition GetOccupation(JobType jobType)
        {
            if (jobType == null || !DataDictHelper.JobTypeDict.ContainsKey(jobType))
            {
                return DefaultOccupationDataDefinition;
            }
            return DataDictHelper.JobTypeDict[jobType];
        }

        public static string GetJobTitle(string jobTitle)
        {
            return jobTitle == null ? null : jobTitle;
        }

        public static Jalnenex.HeadHunter.Model.Industry GetIndustry(Caldalio.Model.Industry industry)
        {
            if (industry == null || !DataDictHelper.IndustryDict.ContainsKey(industry))
            {
                return DefaultIndustry;
            }
            return DataDictHelper.IndustryDict[industry];
        }

        /// <summary>
        /// Builds a multi-line description in a fixed order: location, reporting line, subordinate
        /// count, duties, achievements. Each part is prefixed with its own label, and blank parts
        /// are left out. For example, reportingTo "CEO" and subordinateVolume 3, with everything
        /// else empty, give two lines joined by CRLF.
        /// </summary>
        public static string GetWorkDescription(string jobDescription, string achievement, int? subordinateVolume, string reportingTo, Caldalio.Model.Location location)
        {
            var list = new List<string>();
            if (location != null && !string.IsNullOrWhiteSpace(location.GetDescription()))
            {
                list.Add("工作地点：" + location.GetDescription());
            }
            if (!string.IsNullOrWhiteSpace(reportingTo))
            {
                list.Add("汇报对象：" + reportingTo);
            }
            // Only null is skipped, so a subordinate count of 0 still produces a line.
            if (subordinateVolume != null)
            {
                list.Add("下属人数：" + subordinateVolume);
            }
            if (!string.IsNullOrWhiteSpace(jobDescription))
            {
                list.Add("职责描述：" + jobDescription);
            }
            if (!string.IsNullOrWhiteSpace(achievement))
            {
                list.Add("工作业绩及成绩：" + achievement);
            }
            return GetText(list);
        }

        /// <summary>
        /// Joins with CRLF and no trailing separator. An empty sequence yields an empty string.
        /// </summary>
        public static string GetText(IEnumerable<string> input)
        {
            return string.Join("\r\n", input);
        }

        public static string GetCompanyName(string companyName)
        {
            return companyName == null ? null : companyName;
        }

        /// <summary>
        /// A null range counts as not current, in line with GetDateFrom and GetDateTo returning
        /// DateTime.MinValue for it.
        /// </summary>
        public static bool GetIsCurrent(DateRange dateRange)
        {
            return null == dateRange ? false : dateRange.IsCurrent;
        }

        public static DateTime GetDateTo(DateRange dateRange)
        {
            return null == dateRange ? DateTime.MinValue : GetDateTime(dateRange.To);
        }

        /// <summary>
        /// Always uses day 1 of the month. For example, year 2015 and month 7 give the first of
        /// July 2015. The month must be between 1 and 12, or the DateTime constructor throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime GetDateTime(YearMonth yearMonth)
        {
            return null == yearMonth ? DateTime.MinValue : new DateTime(yearMonth.BirthYear, yearMonth.BirthMonth, 1);
        }

        public static DateTime GetDateFrom(DateRange dateRange)
        {
            return null == dateRange ? DateTime.MinValue : GetDateTime(dateRange.From);
        }

        /// <summary>
        /// Scales the stored figure by 12. For example, 8000 becomes 96000, and null gives 0.
        /// </summary>
        public int GetDesiredSalary()
        {
            if (DesiredSalary == null)
            {
                return DefaultDesiredAnnualSalary;
            }
            return DesiredSalary.Value * 12;
        }

        public int GetDesiredSalaryMin()
        {
            if (DesiredSalaryMin == null)
            {
                return DefaultDesiredAnnualSalary;
            }
            return DesiredSalaryMin.Value * 12;
        }

        /// <summary>
        /// Unlike the industry and occupation lists, locations without a mapping are skipped
        /// through a direct ContainsKey check. No default value is involved.
        /// </summary>
        public List<ResumeDesiredLocation> GetDesiredLocations()
        {
            if (DesiredLocations == null || DesiredLocations.Count == 0)
            {
                return new List<ResumeDesiredLocation>();
            }
            var list = new List<Jalnenex.HeadHunter.Model.Location>();
            foreach (var item in DesiredLocations)
            {
                // The dictionary indexer throws for a null key, so this lookup assumes the list
                // holds no null entries.
                if (DataDictHelper.LocationDict.ContainsKey(item))
                {
                    list.Add(DataDictHelper.LocationDict[item]);
                }
            }
            // Distinct keeps the first occurrence of each location. The captured counter goes up
            // as ToList enumerates, so the distinct items are numbered 1, 2, 3 in source order.
            var order = 0;
            return list.Distinct().Select(v => new ResumeDesiredLocation
            {
                LocationId = v.Value,
                SortOrder = (Byte)(++order)
            }).ToList();
        }

        /// <summary>
        /// Maps each desired job type, drops the ones that fall back to the default, then
        /// deduplicates and numbers them from 1 in the same way as the locations.
        /// </summary>
        public List<ResumeDesiredOccupation> GetDesiredOccupations()
        {
            if (DesiredJobTypes == null || DesiredJobTypes.Count == 0)
            {
                return new List<ResumeDesiredOccupation>();
            }
            var list = new List<OccupationDataDefinition>();
            foreach (var item in DesiredJobTypes)
            {
                var input = GetOccupation(item);
                // This works as a sentinel check: an occupation that maps to the default is
                // treated as unmappable and left out.
                if (input != DefaultOccupationDataDefinition)
                {
                    list.Add(input);
                }
            }
            var order = 0;
            return list.Distinct().Select(v => new ResumeDesiredOccupation
            {
                OccupationId = v.Value,
                SortOrder = (Byte)(++order)
            }).ToList();
        }

        /// <summary>
        /// Works the same way as GetDesiredOccupations: map, drop the default industry,
        /// deduplicate, then number from 1.
        /// </summary>
        public List<ResumeDesiredIndustry> GetDesiredIndustries()
        {
            if (DesiredIndustries == null || DesiredIndustries.Count == 0)
            {
                return new List<ResumeDesiredIndustry>();
            }
            var list = new List<Jalnenex.HeadHunter.Model.Industry>();
            foreach (var item in DesiredIndustries)
            {
                var input = GetIndustry(item);
                if (DefaultIndustry != input)
                {
                    list.Add(input);
                }
            }
            var num = 0;
            return list.Distinct().Select(v => new ResumeDesiredIndustry
            {
                IndustryId = v.Value,
                SortOrder = (Byte)(++num)
            }).ToList();
        }

        public string GetStatements()
        {
            return EvaluationContent == null ? DefaultStatements : EvaluationContent;
        }

        /// <summary>
        /// A null Salary gives 0. Otherwise the total comes entirely from Salary.GetTotals.
        /// </summary>
        public int GetAnnualSalary()
        {
            return Salary == null ? DefaultAnnualSalary : Salary.GetTotals();
        }

        /// <summary>
        /// A null or unmapped work status falls back to DefaultWorkStatus, so GetResume always has
        /// a value to read .Value from.
        /// </summary>
        public ResumeWorkStatus GetWorkStatus()
        {
            if (WorkStatus == null || !DataDictHelper.ResumeWorkStatusDict.ContainsKey(WorkStatus))
            {
                return DefaultWorkStatus;
            }
            return DataDictHelper.ResumeWorkStatusDict[WorkStatus];
        }

        /// <summary>
        /// Whitespace-only input becomes an empty string. GetResume relies on this to skip
        /// AddEmail.
        /// </summary>
        public string GetEmail()
        {
            if (string.IsNullOrWhiteSpace(Email))
            {
                return string.Empty;
            }
            return Email;
        }

        public string GetMobileNumber()
        {
            if (string.IsNullOrWhiteSpace(MobileNumber))
            {
                return string.Empty;
            }
            return MobileNumber;
        }

        public Jalnenex.HeadHunter.Model.Location GetLiveLocation()
        {
            if (LivingLocation == null || !DataDictHelper.LocationDict.ContainsKey(LivingLocation))
            {
                return DefaultLiveLocation;
            }
            return DataDictHelper.LocationDict[LivingLocation];
        }

        /// <summary>
        /// Uses the same fallback as the living location, DefaultLiveLocation, when the household
        /// location is null or unmapped.
        /// </summary>
        public Jalnenex.HeadHunter.Model.Location GetHouseholdLocation()
        {
            if (HouseholdLocation == null || !DataDictHelper.LocationDict.ContainsKey(HouseholdLocation))
            {
                return DefaultLiveLocation;
            }
            return DataDictHelper.LocationDict[HouseholdLocation];
        }

        /// <summary>
        /// A null birthday gives DateTime.MinValue, which IsDefaultBirthdate recognises. Otherwise
        /// only year and month are kept, with the day set to 1.
        /// </summary>
        public DateTime GetBirthdate()
        {
            if (Birthday == null)
            {
                return DefaultBirthdate;
            }
            return new DateTime(Birthday.BirthYear, Birthday.BirthMonth, 1);
        }

        public EducationLevel GetEducationLevel()
        {
            return GetEducationLevel(EducationalStatus);
        }

        /// <summary>
        /// Shared by the resume-level education status and each education entry's degree. Both fall
        /// back to DefaultEducationLevel.
        /// </summary>
        internal static EducationLevel GetEducationLevel(EducationalStatus value)
        {
            if (value == null || !DataDictHelper.EducationalStatusDict.ContainsKey(value))
            {
                return DefaultEducationLevel;
            }
            return DataDictHelper.EducationalStatusDict[value];
        }

        /// <summary>
        /// A null value gives 0. Otherwise the value must lie in the range 0–100.
        /// </summary>
        public short GetYearsExperience()
        {
            if (YearsExperiences == null)
            {
                return DefaultYearsExperience;
            }
            // Values outside 0–100 throw InvalidOperationException with no message. This stops the
            // whole GetResume call.
            if ((YearsExperiences < 0) || (YearsExperiences > 100))
            {
                throw new InvalidOperationException();
            }
            // The range check above guarantees the value fits in a short. For example, 12 becomes
            // (short)12.
            return Convert.ToInt16(YearsExperiences);
        }

        public string GetCaldalioCode()
        {
            if (string.IsNullOrWhiteSpace(ResumeNum))
            {
                return string.Empty;
            }
            return ResumeNum;
        }

        /// <summary>
        /// A null or unmapped gender falls back to DefaultGender, which IsDefaultGender can later
        /// detect.
        /// </summary>
        public Jalnenex.HeadHunter.Model.Gender GetGender()
        {
            if (Gender == null || !DataDictHelper.GenderDict.ContainsKey(Gender))
            {
                return DefaultGender;
            }
            return DataDictHelper.GenderDict[Gender];
        }

        public string GetName()
        {
            if (string.IsNullOrWhiteSpace(Name))
            {
                return string.Empty;
            }
            return Name;
        }
    }
}
