/*
 * Assembles one ResumeProjectExperience from five subclass-supplied fields. GetProjectExperieince
 * creates the record, fills the date span from GetDateRange, then fills the four text fields. Each
 * public Get wrapper calls its TryAdapt method once and returns its value on true or a fixed
 * default on false. Because the wrappers are public, callers may also read single fields without
 * building the whole record.
 */
using System;
using Jalnenex.HeadHunter.Model;

namespace HeadHunter.ResumeAdaption
{
    public abstract class ProjectExperienceAdapter
    {
        #region 抽象接口
        public abstract bool TryAdaptProjectName(out string value);

        public abstract bool TryAdaptPerformance(out string value);

        public abstract bool TryAdaptJobTitle(out string value);

        public abstract bool TryAdaptDuty(out string value);

        public abstract bool TryAdaptDateRange(out DateRange value);

        #endregion

        #region 构造函数

        #endregion

        #region 接口层

        #region 轮询接口
        public ResumeProjectExperience GetProjectExperieince()
        {

            // The creation time passed in is read at the moment of each call.
            var proj = ResumeProjectExperience.CreateNew(DateTime.Now);

            var dateRange = GetDateRange();
            proj.DateFrom = dateRange.From.ToDateTime();
            proj.DateTo = dateRange.To.ToDateTime();
            proj.IsCurrent = dateRange.IsCurrent;
            proj.Duty = GetDuty();
            proj.JobTitle = GetJobTitle();
            proj.Performance = GetPerformance();
            proj.ProjectName = GetProjectName();

            return proj;
        }
        
        #endregion

        #region 非轮询接口

        /// <summary>
        /// Failure returns string.Empty, as do the other three text wrappers, so text fields are
        /// null only if a subclass returns true with null.
        /// </summary>
        public string GetProjectName()
        {
            string val;
            if (TryAdaptProjectName(out val))
            {
                return val;
            }
            return string.Empty;
        }

        public string GetPerformance()
        {
            string val;
            if (TryAdaptPerformance(out val))
            {
                return val;
            }
            return string.Empty;
        }

        public string GetJobTitle()
        {
            string val;
            if (TryAdaptJobTitle(out val))
            {
                return val;
            }
            return string.Empty;
        }

        public string GetDuty()
        {
            string val;
            if (TryAdaptDuty(out val))
            {
                return val;
            }
            return string.Empty;
        }

        public DateRange GetDateRange()
        {
            DateRange range;
            if (TryAdaptDateRange(out range))
            {
                return range;
            }
            // Failure yields YearMonth(1, 1) at both ends with IsCurrent false. A new DateRange is
            // built on every call, so callers may modify it.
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
