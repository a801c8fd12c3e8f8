/*
 * Maps one work-history entry from a subclass into a ResumeExperience. GetWorkExperience sets
 * Company in the initializer, then the dates from GetDateRange, then description, industry, job
 * title and occupation. Each public Get wrapper calls its TryAdapt method once and returns its
 * value on true. On false, occupation and industry fall back to "00", job title, description and
 * company fall back to an empty string, and the date range falls back to a fixed default.
 */
using Jalnenex.HeadHunter.Model;

namespace HeadHunter.ResumeAdaption
{
    public abstract class WorkExperienceAdapter
    {
        #region 抽象接口
        public abstract bool TryAdaptOccupation(out string value);

        public abstract bool TryAdaptJobTitle(out string value);

        public abstract bool TryAdaptIndustry(out string value);

        public abstract bool TryAdaptDescription(out string value);

        public abstract bool TryAdaptDateRange(out DateRange value);

        public abstract bool TryAdaptCompanyName(out string value);

        #endregion

        #region 构造函数

        #endregion

        #region 接口层

        #region 轮询接口
        public ResumeExperience GetWorkExperience()
        {

            var exp = new ResumeExperience
            {
                Company = GetCompanyName()
            };

            var dateRange = GetDateRange();
            // Both ends come from the same DateRange, so a failed TryAdaptDateRange sets both
            // DateFrom and DateTo from YearMonth(1, 1).
            exp.DateFrom = dateRange.From.ToDateTime();
            exp.DateTo = dateRange.To.ToDateTime();
            exp.IsCurrent = dateRange.IsCurrent;


            exp.Description = GetDescription();
            exp.IndustryId = GetIndustry();
            exp.JobTitle = GetJobTitle();
            exp.OccupationId = GetOccupation();


            return exp;
        }

        #endregion

        #region 非轮询接口

        public string GetOccupation()
        {
            string val;
            if (TryAdaptOccupation(out val))
            {
                return val;
            }
            // Uses the same "00" code as GetIndustry and as ResumeAdapter.DefaultOccupation,
            // though this method writes it as a literal.
            return "00";
        }

        public string GetJobTitle()
        {
            string val;
            if (TryAdaptJobTitle(out val))
            {
                return val;
            }
            // This empty literal equals the string.Empty returned by GetCompanyName, so all three
            // text fallbacks in this class match.
            return "";
        }

        public string GetIndustry()
        {
            string val;
            if (TryAdaptIndustry(out val))
            {
                return val;
            }
            return "00";
        }

        public string GetDescription()
        {
            string val;
            if (TryAdaptDescription(out val))
            {
                return val;
            }
            return "";
        }

        public DateRange GetDateRange()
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

        /// <summary>
        /// Called first, inside the object initializer, before any other field is adapted.
        /// </summary>
        public string GetCompanyName()
        {
            string val;
            if (TryAdaptCompanyName(out val))
            {
                return val;
            }

            return string.Empty;
        } 
        #endregion

        #endregion
    }
}
