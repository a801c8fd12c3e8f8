/*
 * Translates values of the Z model's types into their R model counterparts through nine lookup
 * tables, each parsed from tab-separated text in DataDict. Each table is built by
 * KeyValueHelper.BuildDict the first time its property is read, skipping the first matched line of
 * its source. Each key is made by a Z FromString factory and each value by an R FromString
 * factory. The result is then cached in a static field and reused on every later read.
 * GetKeyValueOrDefault reads from such a table and falls back to a caller-given value for null or
 * unmapped keys.
 */
using System.Collections.Generic;
using Z = Caldalio.Model;
using R = Jalnenex.HeadHunter.Model;

namespace HeadHunter.ResumeAdaption
{
    public class DataDictHelper
    {
        /// <summary>
        /// Each cache field stays null until its property is first read, and only that property
        /// assigns it.
        /// </summary>
        private static Dictionary<Z.Gender, R.Gender> genderDict;
        private static Dictionary<Z.EducationalStatus, R.EducationLevel> educationalStatusDict;
        private static Dictionary<Z.Location, R.Location> locationDict;
        private static Dictionary<Z.WorkStatus, R.ResumeWorkStatus> resumeWorkStatusDict;
        private static Dictionary<Z.Industry, R.Industry> industryDict;
        private static Dictionary<Z.JobType, R.OccupationDataDefinition> jobtypeDict;
        private static Dictionary<Z.EducationalStatus, R.MBAStatus> mbaStatusDict;
        private static Dictionary<Z.LanguageLevel, R.LanguageProficiency> languageLevelDict;
        private static Dictionary<Z.LanguageType, R.LanguageCategory> languageTypeDict;

        /// <summary>
        /// The null check runs first because Dictionary.ContainsKey throws ArgumentNullException on
        /// a null key; for a value-type T1 it is always false, so only the presence test matters.
        /// An unmapped key, such as a Z.Gender with no line in the table, returns defaultValue
        /// rather than throwing KeyNotFoundException.
        /// </summary>
        internal static T2 GetKeyValueOrDefault<T1, T2>(Dictionary<T1, T2> dict, T1 key, T2 defaultValue)
        {
            return key == null || !dict.ContainsKey(key)
                ? defaultValue
                : dict[key];
        }

        internal static Dictionary<Z.Gender, R.Gender> GenderDict
        {
            get
            {
                // The ?? assignment parses the text only while the field is null. If two lines
                // produce keys that compare equal, Dictionary.Add throws, the field stays null,
                // and the next read parses again.
                return genderDict ?? (genderDict = KeyValueHelper.BuildDict<Z.Gender, R.Gender>(DataDict.Gender, Z.Gender.FromString, R.Gender.FromString, 1));
            }
        }
        internal static Dictionary<Z.EducationalStatus, R.EducationLevel> EducationalStatusDict
        {
            get
            {
                return educationalStatusDict ?? (educationalStatusDict = KeyValueHelper.BuildDict<Z.EducationalStatus, R.EducationLevel>(DataDict.EducationalStatus, Z.EducationalStatus.FromString, R.EducationLevel.FromString, 1));
            }
        }
        internal static Dictionary<Z.Location, R.Location> LocationDict
        {
            get
            {
                return locationDict ?? (locationDict = KeyValueHelper.BuildDict<Z.Location, R.Location>(DataDict.Location, Z.Location.FromString, R.Location.FromString, 1));
            }
        }
        internal static Dictionary<Z.WorkStatus, R.ResumeWorkStatus> ResumeWorkStatusDict
        {
            get
            {
                return resumeWorkStatusDict ?? (resumeWorkStatusDict = KeyValueHelper.BuildDict<Z.WorkStatus, R.ResumeWorkStatus>(DataDict.ResumeWorkStatus, Z.WorkStatus.FromString, R.ResumeWorkStatus.FromString, 1));
            }
        }
        internal static Dictionary<Z.Industry, R.Industry> IndustryDict
        {
            get
            {
                return industryDict ?? (industryDict = KeyValueHelper.BuildDict<Z.Industry, R.Industry>(DataDict.Industry, Z.Industry.FromString, R.Industry.FromString, 1));
            }
        }
        internal static Dictionary<Z.JobType, R.OccupationDataDefinition> JobTypeDict
        {
            get
            {
                // Job types map to R.OccupationDataDefinition, not to a type named after job
                // types.
                return jobtypeDict ?? (jobtypeDict = KeyValueHelper.BuildDict<Z.JobType, R.OccupationDataDefinition>(DataDict.JobType, Z.JobType.FromString, R.OccupationDataDefinition.FromString, 1));
            }
        }
        internal static Dictionary<Z.EducationalStatus, R.MBAStatus> MBAStatusDict
        {
            get
            {
                // This table shares the Z.EducationalStatus key type with EducationalStatusDict
                // but is built from DataDict.MBAStatus, so the same status can map independently
                // here and there.
                return mbaStatusDict ?? (mbaStatusDict = KeyValueHelper.BuildDict<Z.EducationalStatus, R.MBAStatus>(DataDict.MBAStatus, Z.EducationalStatus.FromString, R.MBAStatus.FromString, 1));
            }
        }
        internal static Dictionary<Z.LanguageLevel, R.LanguageProficiency> LanguageLevelDict
        {
            get
            {
                return languageLevelDict ?? (languageLevelDict = KeyValueHelper.BuildDict<Z.LanguageLevel, R.LanguageProficiency>(DataDict.LanguageLevel, Z.LanguageLevel.FromString, R.LanguageProficiency.FromString, 1));
            }
        }
        internal static Dictionary<Z.LanguageType, R.LanguageCategory> LanguageTypeDict
        {
            get
            {
                return languageTypeDict ?? (languageTypeDict = KeyValueHelper.BuildDict<Z.LanguageType, R.LanguageCategory>(DataDict.LanguageType, Z.LanguageType.FromString, R.LanguageCategory.FromString, 1));
            }
        }
    }
}
