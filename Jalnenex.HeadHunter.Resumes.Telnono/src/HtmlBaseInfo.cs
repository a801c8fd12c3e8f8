/*
 * Parses the personal-details block of a resume page into flat fields. FromNode splits the node's
 * inner HTML on "<br>" and " | " into items. FromItems then tests each item against a fixed chain
 * of word lists and regular expressions, and the first test that fits decides where the item goes.
 * Word lists need an exact match on the trimmed item, while the regexes pull groups out of the
 * item. Items that fit no test are dropped, and a later item that fits the same test overwrites
 * the earlier value, except mobile numbers, which are collected in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace Jalnenex.HeadHunter.Resumes.Telnono
{
    public class HtmlBaseInfo
    {
        /// <summary>
        /// Exact, case-sensitive whole-string lookups: an item such as " 男 " matches only because
        /// FromItems trims it before asking.
        /// </summary>
        private static readonly DictionaryFinder genderTester = new DictionaryFinder(new string[] {"男", "女"});

        private static readonly DictionaryFinder maritalStatusTester = new DictionaryFinder(new string[] { "已婚", "未婚" });

        /// <summary>
        /// Only years 1900–1999 match; for "1985年3月生" group 1 is "1985" and group 2 is "3".
        /// </summary>
        private static readonly Regex birthdateTester = new Regex(@"(19\d{2})\s*年(\d+)月生", RegexOptions.Compiled);
        private static readonly Regex hukouTester = new Regex(@"户口：(\w+)", RegexOptions.Compiled);
        private static readonly Regex liveLocationTester = new Regex(@"现居住于(\w+)", RegexOptions.Compiled);
        /// <summary>
        /// The optional "以上" lets "5年以上工作经验" match as well as "5年工作经验"; the number is not captured,
        /// since FromItems stores the whole trimmed item.
        /// </summary>
        private static readonly Regex yearsExperienceTester = new Regex(@"(\d+)年(?:以上)?工作经验", RegexOptions.Compiled);

        private static readonly DictionaryFinder zhengzhimianmaoTester = new DictionaryFinder(new string[] { "群众", "无党派人士", "党员" });

        /// <summary>
        /// At least one whitespace character must follow the colon; the digits and any X, in either
        /// case because of IgnoreCase, form group 1.
        /// </summary>
        private static readonly Regex personalIdTester = new Regex(@"身份证：\s+([\dX]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>
        /// Matches only items containing a newline followed by three tabs; group 1 is the shortest
        /// text before three spaces, and the optional group 2 is the word characters after them,
        /// empty when absent.
        /// </summary>
        private static readonly Regex liveAddressTester = new Regex(@"\n\t\t\t(.*?)   (\w+)?", RegexOptions.Compiled);

        /// <summary>
        /// Group 1 is the run of word characters directly before "(手机)", so "138 1234(手机)" yields
        /// "1234"; it is empty if a non-word character precedes the marker.
        /// </summary>
        private static readonly Regex mobileNumberTester = new Regex(@"(\w*?)\(手机\)", RegexOptions.Compiled);

        private static readonly Regex emailTester = new Regex(@"E-mail: <a href='mailto:(.*?)'>.*?</a>", RegexOptions.Compiled);

        /// <summary>
        /// Anchored at the start, so the number must open the item with no leading whitespace,
        /// because this test runs on the untrimmed item.
        /// </summary>
        private static readonly Regex homeTelTester = new Regex(@"^(\w+?)\(家\)", RegexOptions.Compiled);

        /// <summary>
        /// The \w+ captures the whole run of word characters after the label.
        /// </summary>
        private static readonly Regex blogTester = new Regex(@"我的博客：(\w+)", RegexOptions.Compiled);

        /// <summary>
        /// Seeds every property with an empty string, zero or an empty array, so fields that no
        /// item matches stay empty rather than null.
        /// </summary>
        public HtmlBaseInfo()
        {
            Gender = string.Empty;
            MaritalStatus = string.Empty;
            BirthYear = 0;
            BirthMonth = 0;
            HuKou = string.Empty;
            LiveLocation = string.Empty;
            YearsExperience = string.Empty;
            ZhengzhiMianmao = string.Empty;
            PersonalId = string.Empty;
            Address = string.Empty;
            PostCode = string.Empty;
            MobileNumbers = new string[0];
            Email = string.Empty;
            HomeTelNumber = string.Empty;
            Blog = string.Empty;
        }

        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public int BirthYear { get; set; }
        public int BirthMonth { get; set; }
        public string HuKou { get; set; }
        public string LiveLocation { get; set; }
        public string YearsExperience { get; set; }
        public string ZhengzhiMianmao { get; set; }
        public string PersonalId { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string[] MobileNumbers { get; set; }
        public string Email { get; set; }
        public string HomeTelNumber { get; set; }
        public string Blog { get; set; }

        /// <summary>
        /// Empty entries are removed, so doubled separators produce no blank items; only the exact
        /// spellings "&lt;br&gt;" and " | " split the HTML.
        /// </summary>
        public static HtmlBaseInfo FromNode(HtmlNode baseInfoNode)
        {
            return FromItems(baseInfoNode.InnerHtml.Split(new string[]{"<br>", " | "}, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// The order of the else-if chain decides which field an item lands in: an item fitting
        /// several tests goes to the first, so reordering the tests changes results. For example,
        /// "已婚" is caught by the marital-status list before any regex is tried.
        /// </summary>
        public static HtmlBaseInfo FromItems(string[] items)
        {
            var result = new HtmlBaseInfo();
            var mobileNumbers = new List<string>();
            foreach (var item in items)
            {
                if (genderTester.Contains(item.Trim()))
                {
                    result.Gender = item.Trim();
                }
                else if (maritalStatusTester.Contains(item.Trim()))
                {
                    result.MaritalStatus = item.Trim();
                }
                else if (birthdateTester.IsMatch(item.Trim()))
                {
                    // The pattern limits the year to four digits, but the month is any digit run,
                    // so "1985年13月生" stores 13 as given.
                    var result1 = birthdateTester.Match(item.Trim());
                    result.BirthYear = Convert.ToInt32(result1.Groups[1].Value);
                    result.BirthMonth = Convert.ToInt32(result1.Groups[2].Value);
                }
                else if (hukouTester.IsMatch(item))
                {
                    var hukouResult = hukouTester.Match(item);
                    result.HuKou = hukouResult.Groups[1].Value;
                }
                else if (liveLocationTester.IsMatch(item))
                {
                    var match = liveLocationTester.Match(item);
                    result.LiveLocation = match.Groups[1].Value;
                }
                else if (yearsExperienceTester.IsMatch(item))
                {
                    // Stores the whole trimmed item, such as "3年以上工作经验", not just the number.
                    result.YearsExperience = item.Trim();
                }
                else if (zhengzhimianmaoTester.Contains(item.Trim()))
                {
                    result.ZhengzhiMianmao = item.Trim();
                }
                else if (personalIdTester.IsMatch(item))
                {
                    var match = personalIdTester.Match(item);
                    result.PersonalId = match.Groups[1].Value;
                }
                else if (liveAddressTester.IsMatch(item))
                {
                    var match = liveAddressTester.Match(item);
                    result.Address = match.Groups[1].Value;
                    result.PostCode = match.Groups[2].Value;
                }
                else if (mobileNumberTester.IsMatch(item))
                {
                    var match = mobileNumberTester.Match(item);
                    // Each matching item adds one entry, so several mobile numbers are kept in
                    // page order.
                    mobileNumbers.Add(match.Groups[1].Value);
                }
                else if (emailTester.IsMatch(item))
                {
                    var match = emailTester.Match(item);
                    // Only an anchor written with single quotes, exactly as in the pattern,
                    // matches; group 1 is the mailto target.
                    result.Email = match.Groups[1].Value;
                }
                else if (homeTelTester.IsMatch(item))
                {
                    var match = homeTelTester.Match(item);
                    result.HomeTelNumber = match.Groups[1].Value;
                }
                else if (blogTester.IsMatch(item))
                {
                    var match = blogTester.Match(item);
                    result.Blog = match.Groups[1].Value;
                }
            }
            // Copied once after the loop; it is an empty array when no item matched the mobile
            // pattern.
            result.MobileNumbers = mobileNumbers.ToArray();
            return result;
        }
    }

    /// <summary>
    /// Thin wrapper over a List&lt;string&gt;; Contains does a linear scan with ordinal string
    /// equality.
    /// </summary>
    internal class DictionaryFinder
    {
        private List<string> dictionary = new List<string>();
        public DictionaryFinder(IEnumerable<string> values)
        {
            dictionary.AddRange(values);
        }

        public bool Contains(string input)
        {
            return dictionary.Contains(input);
        }
    }
}
