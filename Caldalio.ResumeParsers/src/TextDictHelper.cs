/*
 * Maps display text from resumes to model values through lookup tables that are built on first
 * use. Each property builds its dictionary once with KeyValueHelper.BuildDict, from a TextDict
 * entry and the model type's FromString, then caches it in a static field for all later calls. The
 * ParseFromDict overloads wrap a lookup so that null or unknown text gives a fallback value
 * instead of an exception.
 */
using System.Collections.Generic;
using Caldalio.Model;

namespace Caldalio.ResumeParsers
{
    public static class TextDictHelper
    {
        /// <summary>
        /// Null content or a key not in the table both give default(T), so callers cannot tell
        /// missing text from unrecognised text.
        /// </summary>
        internal static T ParseFromDict<T>(Dictionary<string, T> dict, string content)
        {
            if (content == null)
                return default(T);
            if (!dict.ContainsKey(content))
                return default(T);
            return dict[content];
        }

        /// <summary>
        /// Same lookup, but the caller chooses the fallback, which covers both null content and an
        /// unknown key.
        /// </summary>
        internal static T ParseFromDict<T>(Dictionary<string, T> dict, string content, T defaultValue)
        {
            if (content == null)
                return defaultValue;
            if (!dict.ContainsKey(content))
                return defaultValue;
            return dict[content];
        }

        private static Dictionary<string, Location> locationDict;

        /// <summary>
        /// The null check makes the build happen only on the first get; later gets return the same
        /// cached dictionary instance.
        /// </summary>
        internal static Dictionary<string, Location> LocationDict
        {
            get
            {
                if (locationDict == null)
                {
                    // Location text is turned into keys and values by Location.FromString, as set
                    // up in BuildDict.
                    locationDict = KeyValueHelper.BuildDict(TextDict.Location, Location.FromString);
                }
                return locationDict;
            }
        }

        private static Dictionary<string, EducationalStatus> educationalStatusDict;

        internal static Dictionary<string, EducationalStatus> EducationalStatusDict
        {
            get
            {
                if (educationalStatusDict == null)
                {
                    // This table backs EducationalStatusParser; keys must equal the
                    // whitespace-stripped header strings exactly.
                    educationalStatusDict = KeyValueHelper.BuildDict(TextDict.EducationalStatus, EducationalStatus.FromString);
                }
                return educationalStatusDict;
            }
        }

        private static Dictionary<string, Gender> genderDict;

        internal static Dictionary<string, Gender> GenderDict
        {
            get
            {
                if (genderDict == null)
                {
                    // This table backs GenderParser, with the same exact-key requirement.
                    genderDict = KeyValueHelper.BuildDict(TextDict.Gender, Gender.FromString);
                }
                return genderDict;
            }
        }

        private static Dictionary<string, WorkStatus> workStatusDict;

        internal static Dictionary<string, WorkStatus> WorkStatusDict
        {
            get
            {
                if (workStatusDict == null)
                {
                    // This table is built from TextDict.WorkStatus with WorkStatus.FromString.
                    workStatusDict = KeyValueHelper.BuildDict(TextDict.WorkStatus, WorkStatus.FromString);
                }
                return workStatusDict;
            }
        }
        private static Dictionary<string, Industry> industryDict;

        internal static Dictionary<string, Industry> IndustryDict
        {
            get
            {
                if (industryDict == null)
                {
                    // This table is used by WorkExperienceParser for the text that follows the
                    // industry label.
                    industryDict = KeyValueHelper.BuildDict(TextDict.Industry, Industry.FromString);
                }
                return industryDict;
            }
        }
        private static Dictionary<string, JobType> jobtypeDict;

        internal static Dictionary<string, JobType> JobTypeDict
        {
            get
            {
                if (jobtypeDict == null)
                {
                    // This table is built from TextDict.JobType with JobType.FromString.
                    jobtypeDict = KeyValueHelper.BuildDict(TextDict.JobType, JobType.FromString);
                }
                return jobtypeDict;
            }
        }

        private static Dictionary<string, LanguageType> languageTypeDict;

        internal static Dictionary<string, LanguageType> LanguageTypeDict
        {
            get
            {
                if (languageTypeDict == null)
                {
                    // This table is built from TextDict.LanguageType with LanguageType.FromString.
                    languageTypeDict = KeyValueHelper.BuildDict(TextDict.LanguageType, LanguageType.FromString);
                }
                return languageTypeDict;
            }
        }

        private static Dictionary<string, LanguageLevel> languageLevelDict;

        internal static Dictionary<string, LanguageLevel> LanguageLevelDict
        {
            get
            {
                if (languageLevelDict == null)
                {
                    // This table is built from TextDict.LanguageLevel with
                    // LanguageLevel.FromString.
                    languageLevelDict = KeyValueHelper.BuildDict(TextDict.LanguageLevel, LanguageLevel.FromString);
                }
                return languageLevelDict;
            }
        }
    }
}
