/*
 * Parses tab-separated text, one key and value per line, into key/value pairs and dictionaries.
 * GetKeyValuePairs does the line matching and yields pairs lazily. Each BuildDict overload runs it
 * with a tab separator and fills a new Dictionary, optionally converting keys or values through
 * the supplied delegates. Only the two-type overload lets the caller skip leading matched lines.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections;

namespace Jalnenex.HeadHunter.Model
{
    internal static class KeyValueHelper
    {
        internal static IEnumerable<KeyValuePair<string, string>> GetKeyValuePairs(string input, string separater, int skip)
        {
            // The separator goes into the pattern as is. Multiline makes ^ and $ match at each
            // line, and \r? drops a trailing carriage return. The lazy first group stops at the
            // first separator, so "a\tb\tc" gives key "a" and value "b\tc". A line with no
            // separator produces no match.
            Regex r = new Regex(@"^(.*?)" + separater + @"(.*?)\r?$", RegexOptions.Multiline);
            MatchCollection ms = r.Matches(input);
            // skip counts matches, not raw lines. A skip at or beyond the match count yields
            // nothing.
            for (int i = skip; i < ms.Count; i++)
            {
                yield return new KeyValuePair<string, string>(ms[i].Groups[1].Value, ms[i].Groups[2].Value);
            }
        }
        internal static Dictionary<string, T> BuildDict<T>(string strData, Func<string, T> getInstance)
        {
            Dictionary<string, T> d = new Dictionary<string, T>();
            foreach (KeyValuePair<string, string> kv in KeyValueHelper.GetKeyValuePairs(strData, "\t", 0))
            {
                // Dictionary.Add throws on a repeated key, so two lines with the same key text
                // stop the whole build.
                d.Add(kv.Key, getInstance(kv.Value));
            }
            return d;
        }
        internal static Dictionary<T1, T2> BuildDict<T1, T2>(string strData, Func<string, T1> getKeyInstance, Func<string, T2> getValueInstance, int skip)
        {
            Dictionary<T1, T2> d = new Dictionary<T1, T2>();
            foreach (KeyValuePair<string, string> kv in KeyValueHelper.GetKeyValuePairs(strData, "\t", skip))
            {
                // Duplicates are judged after getKeyInstance converts the text, so two different
                // strings that convert to equal keys also throw.
                d.Add(getKeyInstance(kv.Key), getValueInstance(kv.Value));
            }
            return d;
        }
        internal static Dictionary<string, string> BuildDict(string strData)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> kv in KeyValueHelper.GetKeyValuePairs(strData, "\t", 0))
            {
                d.Add(kv.Key, kv.Value);
            }
            return d;
        }
    }
}
