/*
 * Turns text with one key and value per line, split by a separator, into key/value pairs and
 * dictionaries. GetKeyValuePairs does the matching and yields pairs lazily. The BuildDict
 * overloads differ only in how key and value strings become objects and whether leading matches
 * are skipped.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace HeadHunter.ResumeAdaption
{
    class KeyValueHelper
    {
        internal static IEnumerable<KeyValuePair<string, string>> GetKeyValuePairs(string input, string separater, int skip)
        {
            // The separator is placed into the pattern unescaped, so it is read as regex syntax; a
            // tab matches itself. The lazy first group ends at the first separator and the second
            // takes the rest of the line minus a trailing \r, so "a\tb\tc\r" yields key "a" and
            // value "b\tc". Lines without a separator produce no match.
            Regex regex = new Regex("^(.*?)" + separater + "(.*?)\r?$", RegexOptions.Multiline);
            var matches = regex.Matches(input);
            // skip counts matches, not raw lines, so lines lacking a separator are never counted
            // toward it.
            for (int i = skip; i < matches.Count; i ++)
            {
                KeyValuePair<string, string> pair = new KeyValuePair<string, string>(matches[i].Groups[1].Value, matches[i].Groups[2].Value);
                yield return pair;
            }
        }

        internal static Dictionary<string, T> BuildDict<T>(string strData, Func<string, T> getInstance)
        {
            Dictionary<string, T> dict = new Dictionary<string, T>();
            foreach (var pair in GetKeyValuePairs(strData, "\t", 0))
            {
                // Dictionary.Add throws ArgumentException on a repeated key, which ends the whole
                // build.
                dict.Add(pair.Key, getInstance(pair.Value));
            }
            return dict;
        }

        internal static Dictionary<T1, T2> BuildDict<T1, T2>(string strData, Func<string, T1> getKeyInstance, Func<string, T2> getValueInstance, int skip)
        {
            Dictionary<T1, T2> dict = new Dictionary<T1, T2>();
            foreach (var pair in GetKeyValuePairs(strData, "\t", skip))
            {
                dict.Add(getKeyInstance(pair.Key), getValueInstance(pair.Value));
            }
            return dict;
        }

        internal static Dictionary<string, string> BuildDict(string strData)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (var pair in GetKeyValuePairs(strData, "\t", 0))
            {
                dict.Add(pair.Key, pair.Value);
            }
            return dict;
        }
    }
}
