/*
 * Builds one ResumeEducation record from a subclass that supplies each field through a TryAdapt
 * method, which returns success plus an out value. GetEducationExperience calls one private Get
 * wrapper per field. Each wrapper returns the subclass value on true and a fixed default on false,
 * so every field of the result is set even when the source has nothing. Subclasses only implement
 * the five abstract methods and never choose defaults themselves.
 */
using System;
using Jalnenex.HeadHunter.Model;

namespace HeadHunter.ResumeAdaption
{
    public class DataMapDictionary<T1,T2>
    {
    }
    public abstract class EducationExperienceAdapter
    {
        #region 抽象接口

        #region 取得T

        /// <summary>
        /// The value may be null when this returns true; GetUnifiedAdmission passes that null
        /// through unchanged.
        /// </summary>
        public abstract bool TryUnifiedAdmission(out bool? value);

        public abstract bool TryStudyField(out string value);

        public abstract bool TryAdaptInstitution(out string value);

        public abstract bool TryAdaptEducationLevel(out EducationLevelInfo value);

        public abstract bool TryAdaptDateRange(out DateRange value);

        #endregion
        #endregion

        #region 构造函数

        #endregion

        #region 接口层

        #region 轮询接口
        public ResumeEducation GetEducationExperience()
        {
            var edu = new ResumeEducation();

            // From and To are converted separately; when adaptation fails, both come from the
            // YearMonth(1, 1) default in GetDateRange.
            var range = GetDateRange();
            edu.DateFrom = range.From.ToDateTime();
            edu.DateTo = range.To.ToDateTime();
            edu.IsCurrent = range.IsCurrent;

            edu.EducationLevel = GetEducationLevel();
            edu.Institution = GetInstitution();
            edu.StudyField = GetStudyField();
            edu.UnifiedAdmission = GetUnifiedAdmission();

            return edu;
        } 
        #endregion

        #region 非轮询接口

        private bool? GetUnifiedAdmission()
        {
            bool? val;
            if (TryUnifiedAdmission(out val))
            {
                return val;
            }
            // Failure gives false rather than null, so null reaches the record only when the
            // subclass returns true with a null value.
            return false;
        }

        private string GetStudyField()
        {
            string val;
            if (TryStudyField(out val))
            {
                return val;
            }
            return String.Empty;
        }

        private string GetInstitution()
        {
            string val;
            if (TryAdaptInstitution(out val))
            {
                return val;
            }
            return String.Empty;
        }

        private EducationLevelInfo GetEducationLevel()
        {
            EducationLevelInfo eduLevel;
            if (TryAdaptEducationLevel(out eduLevel))
            {
                return eduLevel;
            }
            // Failure yields a new object with EducationLevel and MBAStatus both "0", so this path
            // never hands back a null level object.
            return new EducationLevelInfo
            {
                EducationLevel = "0",
                MBAStatus = "0"
            }; 
        }

        private DateRange GetDateRange()
        {
            DateRange range;
            if (TryAdaptDateRange(out range))
            {
                return range;
            }
            return new DateRange
            {
                From = new YearMonth(1, 1),
                To = new YearMonth(1, 1),
                IsCurrent = false
            };
        }
        #endregion

        #endregion

    }
}
