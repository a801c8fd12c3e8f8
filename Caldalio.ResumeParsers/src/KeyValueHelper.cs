/*
 * Turns tab-separated text into dictionaries. GetKeyValuePairs splits each line at its first
 * separator, and the BuildDict overloads feed those pairs into a new Dictionary, optionally
 * converting the key and value.
 */
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
namespace Caldalio.ResumeParsers
{
    static class KeyValueHelper
    {
        internal static IEnumerable<KeyValuePair<string, string>> GetKeyValuePairs(string input, string separater, int skip)
        {
            // The separator is inserted as regex syntax. The lazy key ends at the first separator,
            // and the value takes the rest of the line minus a trailing CR. For example, a\tb\tc
            // gives key a and value b\tc.
            Regex regex = new Regex(@"^(.*?)" + separater + @"(.*?)\r?$", RegexOptions.Multiline);
            var matches = regex.Matches(input);
            // Lines without the separator never match, so skip counts matched lines, not raw
            // lines.
            for (int i = skip; i < matches.Count; ++i)
            {
                yield return new KeyValuePair<string, string>(matches[i].Groups[1].Value, matches[i].Groups[2].Value);
            }
        }

        internal static Dictionary<string, T> BuildDict<T>(string strData, Func<string, T> getInstance)
        {
            Dictionary<string, T> dict = new Dictionary<string, T>();
            foreach (var kvp in GetKeyValuePairs(strData, "\t", 0))
            {
                // A repeated key makes Dictionary.Add throw.
                dict.Add(kvp.Key, getInstance(kvp.Value));
            }
            return dict;
        }

        internal static Dictionary<T1, T2> BuildDict<T1, T2>(string strData, Func<string, T1> getKeyInstance, Func<string, T2> getValueInstance, int skip)
        {
            Dictionary<T1, T2> dict = new Dictionary<T1, T2>();
            foreach (var kvp in GetKeyValuePairs(strData, "\t", skip))
            {
                dict.Add(getKeyInstance(kvp.Key), getValueInstance(kvp.Value));
            }
            return dict;
        }

        internal static Dictionary<string, string> BuildDict(string strData)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (var kvp in GetKeyValuePairs(strData, "\t", 0))
            {
                dict.Add(kvp.Key, kvp.Value);
            }
            return dict;
        }
    }
}
