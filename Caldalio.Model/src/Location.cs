/*
 * Region value compared by its code that can also look up its display name. The name table comes
 * from a text resource and is parsed once into a static dictionary shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Caldalio.Model
{
    /// <summary>
    /// 地区
    /// </summary>
    public class Location : DataDefinition<Location>
    {
        private static Dictionary<string, string> descriptions;

        public Location(string code) : base(code)
        {
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static Location FromString(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            return new Location(code);
        }

        /// <summary>
        /// 地区名称（LocationText 中“编码\t名称”的表），未知编码返回 null
        /// </summary>
        public string GetDescription()
        {
            // The table is filled into a local and stored only when complete, so other calls see
            // either no table or a full one.
            if (descriptions == null)
            {
                var dict = new Dictionary<string, string>();
                // Multiline lets ^ and $ match each line, and \r? drops the CR of CRLF lines. A
                // line like "A\tB" maps A to B, and lines without a tab are skipped.
                foreach (Match m in Regex.Matches(LocationText.ResourceManager.GetString("Location"), "^(.*?)\t(.*?)\r?$", RegexOptions.Multiline))
                {
                    // If a code appears twice, the later line wins.
                    dict[m.Groups[1].Value] = m.Groups[2].Value;
                }
                descriptions = dict;
            }
            string text;
            // A null Value makes Dictionary.TryGetValue throw ArgumentNullException.
            return descriptions.TryGetValue(this.Value, out text) ? text : null;
        }
    }

    internal static class LocationText
    {
        /// <summary>
        /// Reads the resource named Caldalio.Model.LocationText from this assembly.
        /// </summary>
        internal static readonly System.Resources.ResourceManager ResourceManager = new System.Resources.ResourceManager("Caldalio.Model.LocationText", typeof(LocationText).Assembly);
    }
}
