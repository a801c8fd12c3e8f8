using System;
using System.IO;
using HeadHunter.i18nLibrary;

namespace Examples
{
    /// <summary>I18n &lt;language&gt; &lt;file&gt;: each line of the file (Chinese source text) in that language.</summary>
    public static class I18nExample
    {
        public static void Run(string[] args)
        {
            InternationalizationLanguage.LoadLanguageMo(args[0]);
            var i18n = Singletoni18n.GetInstance();
            foreach (var line in File.ReadAllLines(args[1]))
            {
                Console.WriteLine("{0}\t{1}", line, i18n.GetString(line));
            }
        }
    }
}
