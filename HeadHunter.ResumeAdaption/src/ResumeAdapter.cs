/*
 * Builds a complete Resume from one subclass that answers each field through TryAdapt and Is
 * methods, plus four lists of child adapters for work, education, project and language entries.
 * GetResume first fills scalar fields through public Get wrappers that fall back to the protected
 * static defaults. It then fills desired industries, occupations, locations and salary through
 * CareerGoals results that carry a Status code. Next it appends one child record per adapter, in
 * list order. Language results are filtered before adding, and InitCareerGoalStatus runs last on
 * the finished resume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnenex.HeadHunter.Model;

namespace HeadHunter.ResumeAdaption
{
    /// <summary>
    /// Pairs an adapted value with a Status. The GetDesired methods set 2 when the all or Mianyi
    /// check is true, 1 when TryAdapt succeeds, and 0 otherwise. In cases 2 and 0, Items is empty
    /// or a 0 to 0 salary.
    /// </summary>
    public class CareerGoals<T>
    {
        public T Items;
        public int Status;
    }

    /// <summary>
    /// Subclasses implement the abstract TryAdapt and Is members for one resume source, and
    /// GetResume combines their answers into a Resume.
    /// </summary>
    public abstract class ResumeAdapter
    {
        #region 配置
        /// <summary>
        /// Fallback values that the Get wrappers below return when the matching TryAdapt reports
        /// false. They are static readonly, so every subclass shares them.
        /// </summary>
        protected static readonly short DefaultYearsExperience = 0;
        protected static readonly DateTime DefaultBirthdate = DateTime.MinValue;
        protected static readonly string DefaultLiveLocation = "00";
        protected static readonly string DefaultGender = "0";
        protected static readonly string DefaultEducationLevel = "0";
        protected static readonly string DefaultWorkStatus = "0";
        protected static readonly string AnnualSalaryDefaultWorkStatus = "0";
        protected static readonly int DefaultAnnualSalary = 0;
        protected static readonly string DefaultStatements = string.Empty;
        protected static readonly int DefaultDesiredAnnualSalary = 0;
        protected static readonly string DefaultOccupation = "00";
        protected static readonly string DefaultIndustry = "00";
        protected static readonly string DefaultMBAStatus = "0";
        protected static readonly string DefaultLanguageCategory = "00";
        protected static readonly string DefaultLanguageProficiency = LanguageProficiency.None;
        protected static readonly string DefaultName = string.Empty;
        protected static readonly string DefaultSourceCode = string.Empty;
        protected static readonly string DefaultMobileNumber = string.Empty;
        protected static readonly string DefaultEmail = string.Empty;

        #endregion

        #region 列表
        /// <summary>
        /// These lists are only read here: GetResume turns each element into one child record, in
        /// index order, and an empty list adds nothing.
        /// </summary>
        protected List<WorkExperienceAdapter> workAdapters = new List<WorkExperienceAdapter>();
        protected List<EducationExperienceAdapter> eduAdapters = new List<EducationExperienceAdapter>();
        protected List<ProjectExperienceAdapter> prjAdapters = new List<ProjectExperienceAdapter>();
        protected List<LanguageAdapter> lngAdapters = new List<LanguageAdapter>();
        #endregion

        #region 抽象接口

        public abstract bool TryAdaptLastUpdatedTime(out DateTime value);

        public abstract bool TryAdaptDesiredSalary(out SalaryRange salary);

        /// <summary>
        /// Checked before TryAdaptDesiredSalary; if true, GetDesiredSalary returns Status 2 without
        /// ever calling TryAdaptDesiredSalary.
        /// </summary>
        public abstract bool IsDesiredSalaryMianyi();

        public abstract bool TryAdaptDesiredLocations(out string[] values);

        /// <summary>
        /// Follows the same precedence rule as IsDesiredSalaryMianyi, here for locations, and the
        /// next two Is members do likewise for occupations and industries.
        /// </summary>
        public abstract bool IsDesiredAllLocations();

        public abstract bool TryAdaptDesiredOccupations(out string[] values);

        public abstract bool IsDesiredAllOccupations();

        public abstract bool TryAdaptDesiredIndustries(out string[] industries);

        public abstract bool IsDesiredAllIndustry();

        public abstract bool TryAdaptStatements(out string val);

        public abstract bool TryAdaptAnnualSalary(out int val);

        public abstract bool TryAdaptWorkStatus(out string val);

        public abstract bool TryAdaptEmail(out string val);

        public abstract bool TryAdaptMobileNumber(out string val);

        public abstract bool TryAdaptLiveLocation(out string val);

        public abstract bool TryAdaptBirthdate(out DateTime val);

        public abstract bool TryAdaptEducationLevel(out string val);

        public abstract bool TryAdaptYearsExperience(out short value);

        public abstract bool TryAdaptSourceCode(out string sourceCode);

        public abstract bool TryAdaptGender(out string gender);

        public abstract bool TryAdaptName(out string name);

        
        #endregion

        #region 构造函数

        #endregion

        #region 接口层

        #region 轮询接口
        public Resume GetResume()
        {
            // Created first because GetLastUpdatedTime below uses the LastUpdatedTime already set
            // on this new resume as its fallback.
            var r = Resume.CreateNew(DateTime.Now);

            r.Name = GetName();
            r.GenderId = GetGender();
            r.ResumeSourceCode = GetSourceCode();
            r.YearsExperience = GetYearsExperience();
            r.EducationLevelId = GetEducationLevel();
            r.Birthdate = GetBirthdate();
            r.LiveLocationId = GetLiveLocation();
            r.MobileNumber = GetMobileNumber();
            r.Email = GetEmail();
            r.WorkStatusId = GetWorkStatus();
            r.AnnualSalary = GetAnnualSalary();
            r.Statements = GetStatements();
            // .Value throws if the new resume has no LastUpdatedTime; otherwise that value is kept
            // whenever TryAdaptLastUpdatedTime returns false.
            r.LastUpdatedTime = GetLastUpdatedTime(
                r.LastUpdatedTime.Value);

            // Each desired list is copied item by item into the resume's own collection, with its
            // Status copied alongside. With Status 2 or 0, Items is empty, so nothing is added.
            var industries = GetDesiredIndustry();
            foreach (var industry in industries.Items)
            {
                r.DesiredIndustries.Add(industry);
            }

            r.DesiredIndustryStatus = industries.Status;

            var occupations = GetDesiredOccupation();
            foreach (var occupation in occupations.Items)
            {
                r.DesiredOccupations.Add(occupation);
            }
            r.DesiredOccupationStatus = occupations.Status;

            var locations = GetDesiredLocation();
            foreach (var location in locations.Items)
            {
                r.DesiredLocations.Add(location);
            }
            r.DesiredLocationStatus = locations.Status;

            // Salary has no list: From and To are copied directly, so with Status 2 or 0 both
            // become 0.
            var salary = GetDesiredSalary();
            r.DesiredSalaryFrom = salary.Items.From;
            r.DesiredSalaryTo = salary.Items.To;
            r.DesiredSalaryStatus = salary.Status;


            // Child records are appended after all scalar fields, in the order work, education,
            // project, language, with each list walked in index order.
            for (int i = 0; i < workAdapters.Count; i++)
            {
                r.AddExp(workAdapters[i].GetWorkExperience());
            }

            for (int i = 0; i < eduAdapters.Count; i++)
            {
                r.AddEdu(eduAdapters[i].GetEducationExperience());
            }

            for (int i = 0; i < prjAdapters.Count; i++)
            {
                r.AddProExp(prjAdapters[i].GetProjectExperieince());
            }

            for (int i = 0; i < lngAdapters.Count; i++)
            {
                var lang = lngAdapters[i].GetLanguages();
                // A language is skipped when its LanguageId is "00" or when r.Languages already
                // has an entry with that id. For example, adapters yielding ids A, A, 00, B add A
                // once and then B.
                if (!r.Languages.Any(a => a.LanguageId == lang.LanguageId) && lang.LanguageId != "00")
                {
                    r.AddLang(lang);
                }
            }

            // Runs only after every desired list and its status have been set.
            r.InitCareerGoalStatus();
            return r;
        } 
        #endregion

        #region 非轮询接口
        /// <summary>
        /// Unlike the other wrappers, this one takes its fallback as a parameter instead of a
        /// static default; GetResume passes the new resume's own timestamp.
        /// </summary>
        private DateTime GetLastUpdatedTime(DateTime defaultValue)
        {
            DateTime val;
            if (TryAdaptLastUpdatedTime(out val))
            {
                return val;
            }
            return defaultValue;
        }

        /// <summary>
        /// The order of the checks decides the Status. If IsDesiredSalaryMianyi is true, the result
        /// is 2 with a 0 to 0 range, even if a salary could be adapted. Otherwise a successful
        /// TryAdaptDesiredSalary gives 1, returning the subclass's SalaryRange object as is.
        /// Anything else gives 0 with a 0 to 0 range.
        /// </summary>
        public CareerGoals<SalaryRange> GetDesiredSalary()
        {
            if (IsDesiredSalaryMianyi())
            {
                return new CareerGoals<SalaryRange>
                {
                    Items = new SalaryRange { From = 0, To = 0 },
                    Status = 2
                };
            }

            SalaryRange salary;
            if (TryAdaptDesiredSalary(out salary))
            {
                return new CareerGoals<SalaryRange>
                {
                    Items = salary,
                    Status = 1
                };
            }

            return new CareerGoals<SalaryRange>
            {
                Items = new SalaryRange { From = 0, To = 0 },
                Status = 0
            };
        }

        /// <summary>
        /// Uses the same three-way Status as GetDesiredSalary, with an empty array for Status 2 and
        /// 0.
        /// </summary>
        public CareerGoals<ResumeDesiredLocation[]> GetDesiredLocation()
        {
            string[] values;
            if (IsDesiredAllLocations())
            {
                return new CareerGoals<ResumeDesiredLocation[]>
                {
                    Items = new ResumeDesiredLocation[0],
                    Status = 2
                };
            }

            if (TryAdaptDesiredLocations(out values))
            {

                var locations = new List<ResumeDesiredLocation>();
                // Duplicates are removed before numbering, so SortOrder runs 1, 2, 3 with no gaps.
                // For example, {"x", "y", "x"} gives two entries with SortOrder 1 and 2.
                values = values.Distinct().ToArray();
                for (int i = 0; i < values.Length; i++)
                {
                    locations.Add(
                        new ResumeDesiredLocation
                        {
                            LocationId = values[i],
                            SortOrder = Convert.ToByte(i + 1)
                        }
                    );
                }

                return new CareerGoals<ResumeDesiredLocation[]>
                {
                    Items = locations.ToArray(),
                    Status = 1
                };

            }

            return new CareerGoals<ResumeDesiredLocation[]>
            {
                Items = new ResumeDesiredLocation[0],
                Status = 0
            };

        }

        /// <summary>
        /// Same logic as GetDesiredLocation: Status 2 if all occupations are wanted, 1 with
        /// de-duplicated ids numbered from 1, and 0 otherwise.
        /// </summary>
        public CareerGoals<ResumeDesiredOccupation[]> GetDesiredOccupation()
        {
            string[] values;
            if (IsDesiredAllOccupations())
            {
                return new CareerGoals<ResumeDesiredOccupation[]>
                {
                    Items = new ResumeDesiredOccupation[0],
                    Status = 2
                };
            }

            if (TryAdaptDesiredOccupations(out values))
            {

                var occupations = new List<ResumeDesiredOccupation>();
                values = values.Distinct().ToArray();
                for (int i = 0; i < values.Length; i++)
                {
                    occupations.Add(
                        new ResumeDesiredOccupation
                        {
                            OccupationId = values[i],
                            SortOrder = Convert.ToByte(i + 1)
                        }
                    );
                }

                return new CareerGoals<ResumeDesiredOccupation[]>
                {
                    Items = occupations.ToArray(),
                    Status = 1
                };

            }

            return new CareerGoals<ResumeDesiredOccupation[]>
            {
                Items = new ResumeDesiredOccupation[0],
                Status = 0
            };

        }

        /// <summary>
        /// Same as GetDesiredLocation but for industries; GetResume calls this one first of the
        /// three lists.
        /// </summary>
        public CareerGoals<ResumeDesiredIndustry[]> GetDesiredIndustry()
        {
            string[] values;
            if (IsDesiredAllIndustry())
            {
                return new CareerGoals<ResumeDesiredIndustry[]>
                {
                    Items = new ResumeDesiredIndustry[0],
                    Status = 2
                };
            }

            if (TryAdaptDesiredIndustries(out values))
            {
                var industries = new List<ResumeDesiredIndustry>();

                values = values.Distinct().ToArray();
                for (int i = 0; i < values.Length; i++)
                {
                    industries.Add(
                        new ResumeDesiredIndustry
                        {
                            IndustryId = values[i],
                            SortOrder = Convert.ToByte(i + 1)
                        }
                    );
                }

                
                return new CareerGoals<ResumeDesiredIndustry[]>
                {
                    Items = industries.ToArray(),
                    Status = 1
                };

            }

            return new CareerGoals<ResumeDesiredIndustry[]>
            {
                Items = new ResumeDesiredIndustry[0],
                Status = 0
            };
        }

        /// <summary>
        /// Each scalar wrapper from here down calls its TryAdapt method once and returns its value
        /// on true, or else the matching Default field. A true result carrying null or empty data
        /// passes through unchanged.
        /// </summary>
        public string GetStatements()
        {
            string val;
            if (TryAdaptStatements(out val))
            {
                return val;
            }
            return DefaultStatements;
        }

        public int GetAnnualSalary()
        {
            int val;
            if (TryAdaptAnnualSalary(out val))
            {
                return val;
            }
            return DefaultAnnualSalary;
        }

        public string GetWorkStatus()
        {
            string val;
            if (TryAdaptWorkStatus(out val))
            {
                return val;
            }
            return DefaultWorkStatus;
        }

        public string GetEmail()
        {
            string val;
            if (TryAdaptEmail(out val))
            {
                return val;
            }
            return DefaultEmail;
        }

        public string GetMobileNumber()
        {
            string val;
            if (TryAdaptMobileNumber(out val))
            {
                return val;
            }
            return DefaultMobileNumber;
        }


        /// <summary>
        /// The fallback is DefaultLiveLocation, "00", while the other code fallbacks in this group
        /// use "0".
        /// </summary>
        public string GetLiveLocation()
        {
            string val;
            if (TryAdaptLiveLocation(out val))
            {
                return val;
            }
            return DefaultLiveLocation;
        }

        public DateTime GetBirthdate()
        {
            DateTime val;
            if (TryAdaptBirthdate(out val))
            {
                return val;
            }
            return DefaultBirthdate;
        }

        public string GetEducationLevel()
        {
            string val;
            if (TryAdaptEducationLevel(out val))
            {
                return val;
            }
            return DefaultEducationLevel;
        }

        public short GetYearsExperience()
        {
            short val;
            if (TryAdaptYearsExperience(out val))
            {
                return val;
            }
            return DefaultYearsExperience;
        }

        public string GetSourceCode()
        {
            string val;
            if (TryAdaptSourceCode(out val))
            {
                return val;
            }
            return DefaultSourceCode;
        }

        public string GetGender()
        {
            string val;
            if (TryAdaptGender(out val))
            {
                return val;
            }
            return DefaultGender;
        }

        /// <summary>
        /// Called first by GetResume; it yields an empty string when TryAdaptName returns false.
        /// </summary>
        public string GetName()
        {
            string val;
            if (TryAdaptName(out val))
            {
                return val;
            }
            return DefaultName;
        }

        #endregion


        #endregion




    }
}
