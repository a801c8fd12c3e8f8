/*
 * Keeps one shared NGettext catalog that starts with the English package and can be switched to
 * another language at run time. LoadLanguageMo finds Locales/<code>/translation.mo under the
 * program folder, clears the catalog and loads that file into it. The GetString calls then
 * translate through the catalog, except that the variadic overload formats the text as given when
 * the current language is Chinese. Singletoni18n hands every caller the same instance, and the
 * language and catalog are static, so a switch affects all callers.
 */
using System;
using System.IO;
using System.Collections.Generic;

using NGettext.Loaders;

namespace HeadHunter.i18nLibrary
{
    public class InternationalizationLanguage
    {
        /// <summary>
        /// The current language code, set only after a package has been loaded, so it always names
        /// the language the catalog holds.
        /// </summary>
        static string lang;

        static readonly NGettext.Catalog cl;

        static InternationalizationLanguage()
        {
            lang = "en";
            cl = new NGettext.Catalog();
            LoadLanguageMo(lang);
        }

        public static void LoadLanguageMo(string language)
        {
            // Locking on the catalog keeps a concurrent reload from running between the clear and
            // the load.
            lock (cl)
            {
                    string languagePkg = LanguagePackagePath(language);
                    // An empty code or a missing folder leaves both the catalog and lang as they
                    // were.
                    if (languagePkg == null)
                    {
                        return;
                    }
                    MoLoader loadLanguage = new MoLoader(languagePkg);
                    //load to catalog (Load adds to what is loaded, so the previous language goes first)
                    cl.Translations.Clear();
                    cl.Load(loadLanguage);
                    lang = language;
            }
        }

        public bool IsChinese()
        {
            // An empty or null code also counts as Chinese.
            if (string.IsNullOrEmpty(lang) || lang.Equals("zh"))
                return true;
            return false;
        }

        public string GetString(string input, params object[] obj)
        {
            // For Chinese, the input is itself the format string, so "{0}" in it is filled from
            // obj.
            if (IsChinese())
                return string.Format(input, obj); // Chinese no need to translate.
            return cl.GetString(input, obj);
        }

        public string GetString(string input)
        {
            // Unlike the overload above, this one uses the catalog even when the language is
            // Chinese.
            return cl.GetString(input);
        }

        private static string LanguagePackagePath(string l)
        {
            if (string.IsNullOrEmpty(l))
            {
                return null;
            }
            // The program folder, with or without a trailing separator, gives e.g. <app>\Locales\en.
            string languagePkg = Path.Combine(
                    AppDomain.CurrentDomain.BaseDirectory, "Locales", l);
            // Only the folder is checked here, not the translation.mo file inside it.
            if (!Directory.Exists(languagePkg))
            {
                return null;
            }
            return Path.Combine(languagePkg, "translation.mo");
        }

        private Stream LanguageStream(string l)
        {
            return File.OpenRead(Path.Combine(Path.GetDirectoryName
                (AppDomain.CurrentDomain.BaseDirectory), "Locales", l, "translation.mo"));
        }

        private string GetLanguageCode(string l)
        {
            // Empty or unknown codes fall back to the "zh" entry.
            if (string.IsNullOrEmpty(l) || !LanguageCode.Dic.ContainsKey(l))
            {
                return LanguageCode.Dic["zh"];
            }
            return LanguageCode.Dic[l];
        }
    }

    public sealed class Language
    {
        public const string Zh = "zh";
        public const string En = "en";

        public string[] All = new string[] {"en", "zh"};
    }

    public static class LanguageCode
    {
        public static readonly Dictionary<string, string> Dic;

        static LanguageCode()
        {
            Dic = new Dictionary<string, string>();
            Dic.Add("zh", "zh");
            Dic.Add("en", "en");
        }
    }

    public sealed class Singletoni18n
    {
        /// <summary>
        /// The single instance that GetInstance returns to every caller.
        /// </summary>
        private static readonly InternationalizationLanguage il = new InternationalizationLanguage();

        private Singletoni18n() { }

        public static InternationalizationLanguage GetInstance()
        {
            return il;
        }
    }
}
