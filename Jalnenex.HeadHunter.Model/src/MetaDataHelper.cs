/*
 * Provides lookup tables for metadata categories such as gender, location and education level.
 * Each table is built on first request from the matching MetaData member by
 * KeyValueHelper.BuildDict and then kept in a static field for the rest of the process. Every
 * property follows the same pattern: test its backing field for null, build and store once, then
 * return the stored instance. Callers get that same dictionary object, so a change made through
 * one caller is seen by all later ones. GetValueOrNull is the lookup companion, turning a missing
 * key into null instead of an exception.
 */
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    internal static class MetaDataHelper
    {
        /// <summary>
        /// Backing caches, one per property below; each stays null until its property is first
        /// read.
        /// </summary>
        static Dictionary<string, string> genderDefinition;
        static Dictionary<string, string> locationDefinition;
        static Dictionary<string, string> educationLevelDefinition;
        static Dictionary<string, string> resumeWorkStatusDefinition;
        static Dictionary<string, string> industryDefinition;
        static Dictionary<string, string> occupationDefinition;
        static Dictionary<string, string> mbaStatusDefinition;
        static Dictionary<string, string> languageCategoryDefinition;
        static Dictionary<string, string> languageProficiencyDefinition;

        /// <summary>
        /// Returns the value stored under key, or null when the dictionary lacks it; for example,
        /// with a table holding only "A", key "A" gives its value and key "B" gives null. A null
        /// dict throws NullReferenceException, and a null key makes ContainsKey throw
        /// ArgumentNullException.
        /// </summary>
        internal static string GetValueOrNull(Dictionary<string, string> dict, string key)
        {
            // Checking first keeps the indexer from throwing KeyNotFoundException; a key whose
            // stored value is null also yields null, so callers cannot tell it from a missing key.
            if (!dict.ContainsKey(key))
            {
                return null;
            }

            return dict[key];
        }

        internal static Dictionary<string, string> GenderDefinition
        {
            get
            {
                // Builds the table only on the first read; later reads return the cached instance
                // without calling BuildDict.
                if (genderDefinition == null)
                {
                    genderDefinition = KeyValueHelper.BuildDict(MetaData.Gender);
                }

                return genderDefinition;
            }
        }

        internal static Dictionary<string, string> LocationDefinition
        {
            get
            {
                if (locationDefinition == null)
                {
                    locationDefinition = KeyValueHelper.BuildDict(MetaData.Location);
                }

                return locationDefinition;
            }
        }

        internal static Dictionary<string, string> EducationLevelDefinition
        {
            get
            {
                if (educationLevelDefinition == null)
                {
                    educationLevelDefinition = KeyValueHelper.BuildDict(MetaData.EducationLevel);
                }

                return educationLevelDefinition;
            }
        }

        /// <summary>
        /// Same lazy build-and-cache pattern as GenderDefinition, using MetaData.ResumeWorkStatus
        /// as the source.
        /// </summary>
        internal static Dictionary<string, string> ResumeWorkStatusDefinition
        {
            get
            {
                if (resumeWorkStatusDefinition == null)
                {
                    resumeWorkStatusDefinition = KeyValueHelper.BuildDict(MetaData.ResumeWorkStatus);
                }

                return resumeWorkStatusDefinition;
            }
        }

        internal static Dictionary<string, string> IndustryDefinition
        {
            get
            {
                if (industryDefinition == null)
                {
                    industryDefinition = KeyValueHelper.BuildDict(MetaData.Industry);
                }

                return industryDefinition;
            }
        }

        internal static Dictionary<string, string> OccupationDefinition
        {
            get
            {
                if (occupationDefinition == null)
                {
                    occupationDefinition = KeyValueHelper.BuildDict(MetaData.Occupation);
                }

                return occupationDefinition;
            }
        }

        /// <summary>
        /// Backed by mbaStatusDefinition and built from MetaData.MBAStatus.
        /// </summary>
        internal static Dictionary<string, string> MBAStatusDefinition
        {
            get
            {
                if (mbaStatusDefinition == null)
                {
                    mbaStatusDefinition = KeyValueHelper.BuildDict(MetaData.MBAStatus);
                }

                return mbaStatusDefinition;
            }
        }

        internal static Dictionary<string, string> LanguageCategoryDefinition
        {
            get
            {
                if (languageCategoryDefinition == null)
                {
                    languageCategoryDefinition = KeyValueHelper.BuildDict(MetaData.LanguageCategory);
                }

                return languageCategoryDefinition;
            }
        }

        /// <summary>
        /// Last of the cached tables, following the same pattern as the ones above.
        /// </summary>
        internal static Dictionary<string, string> LanguageProficiencyDefinition
        {
            get
            {
                if (languageProficiencyDefinition == null)
                {
                    languageProficiencyDefinition = KeyValueHelper.BuildDict(MetaData.LanguageProficiency);
                }

                return languageProficiencyDefinition;
            }
        }
    }
}
