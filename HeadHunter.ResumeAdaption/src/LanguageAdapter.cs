/*
 * Turns a subclass's language and proficiency answers into one ResumeLanguage, using
 * LanguageCategory.None and LanguageProficiency.None when the TryAdapt methods return false.
 * ResumeAdapter.GetResume calls GetLanguages once per adapter and drops results whose LanguageId
 * is "00" or is already present.
 */
using Jalnenex.HeadHunter.Model;

namespace HeadHunter.ResumeAdaption
{
    public abstract class LanguageAdapter
    {
        #region 抽象接口
        public abstract bool TryAdaptProficiency(out string value);

        public abstract bool TryAdaptLanguageType(out string value);
        #endregion

        #region 构造函数

        #endregion

        #region 接口层

        #region 轮询接口
        public ResumeLanguage GetLanguages()
        {
            // The language type is read before the proficiency, and each wrapper calls its
            // TryAdapt method exactly once.
            var lang = ResumeLanguage.CreateNew();
            lang.LanguageId = GetLanguageType();
            lang.ProficiencyId = GetProficiency();
            return lang;
        }

        #endregion

        #region 非轮询接口
        public string GetProficiency()
        {
            string val;
            if (TryAdaptProficiency(out val))
            {
                return val;
            }
            return LanguageProficiency.None;
        }

        public string GetLanguageType()
        {
            string val;
            if (TryAdaptLanguageType(out val))
            {
                return val;
            }
            return LanguageCategory.None;
        } 
        #endregion

        #endregion
    }
}
