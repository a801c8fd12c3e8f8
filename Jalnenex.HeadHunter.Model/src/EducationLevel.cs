/*
 * Defines the education-level codes "0" to "8", ranks them with a score table, and builds
 * instances checked against the metadata dictionary. GetSortOrderScore, GetHigher, GetMax and
 * GetMax2 rank codes through the score table. GetEducationStatus and TryParse test membership in
 * All, which leaves out Undefined. FromString and GetDescription consult
 * MetaDataHelper.EducationLevelDefinition instead, so the set of valid codes there can differ from
 * All.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 教育程度
    /// </summary>
    public class EducationLevel : DataDefinition<EducationLevel>
    {
        /// <summary>
        /// 未知
        /// </summary>
        public const string Undefined = "0";

        /// <summary>
        /// 博士
        /// </summary>
        public const string Doctor = "1";

        /// <summary>
        /// 硕士
        /// </summary>
        public const string Master = "2";

        /// <summary>
        /// 本科
        /// </summary>
        public const string Bachelor = "3";

        /// <summary>
        /// 专科
        /// </summary>
        public const string JuniorCollege = "4";

        /// <summary>
        /// 高中
        /// </summary>
        public const string HighSchool = "5";

        /// <summary>
        /// 中专
        /// </summary>
        public const string Zhongzhuan = "6";

        /// <summary>
        /// 初中
        /// </summary>
        public const string Chuzhong = "7";

        /// <summary>
        /// 小学
        /// </summary>
        public const string Xiaoxue = "8";

        /// <summary>
        /// 有效的学历
        /// </summary>
        public static readonly string[] All =
            new[]
            {
                Doctor,
                Master, 
                Bachelor, 
                JuniorCollege,
                HighSchool,
                Zhongzhuan,
                Chuzhong,
                Xiaoxue
            };

        /// <summary>
        /// Scores fall in steps of 100, from 800 for Doctor down to 100 for Xiaoxue, and Undefined
        /// has 0; a higher score means a higher level, and every ranking method compares these
        /// numbers rather than the code strings.
        /// </summary>
        private static readonly KeyValuePair<string, int>[] EducationLevelSortOrderInfos = new KeyValuePair<string, int>[]
            {
               new KeyValuePair<string,int>(Doctor,800),
               new KeyValuePair<string,int>(Master,700),
               new KeyValuePair<string,int>(Bachelor,600),
               new KeyValuePair<string,int>(JuniorCollege,500),
               new KeyValuePair<string,int>(HighSchool,400),
               new KeyValuePair<string,int>(Zhongzhuan,300),
               new KeyValuePair<string,int>(Chuzhong,200),
               new KeyValuePair<string,int>(Xiaoxue,100),
               new KeyValuePair<string,int>(Undefined,0)
            };

        public static int GetSortOrderScore(string eduLevel)
        {
            // null and "" count as Undefined; any other code missing from the table makes
            // FirstOrDefault yield a default pair, so it also scores 0. For example "3" gives 600
            // and "9" gives 0.
            eduLevel = string.IsNullOrEmpty(eduLevel) ? Undefined : eduLevel;
            return EducationLevelSortOrderInfos.FirstOrDefault(s => s.Key == eduLevel).Value;
        }

        public static int GetEducationStatus(string eduLevel) 
        {
            eduLevel = string.IsNullOrEmpty(eduLevel) ? Undefined : eduLevel;
            // Returns 1 only for the eight codes in All, so "2" gives 1 while "0", null, "" and
            // unknown codes give 0.
            return All.Contains(eduLevel) ? 1 : 0;
        }

        /// <summary>
        /// 获取比传入学历的数组
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string[] GetHigher(string input)
        {
            // Single throws if input is not one of the nine table codes, null included. The result
            // keeps table order and contains input itself: "3" (600) yields Doctor, Master and
            // Bachelor, and Undefined yields all nine codes.
            int codeOrder = EducationLevelSortOrderInfos.Single(item => item.Key == input).Value;
            return EducationLevelSortOrderInfos
                .Where(item => item.Value >= codeOrder)
                .Select(item => item.Key)
                .ToArray();
        }

        public static string GetMax(string[] educations)
        {
            // A null or empty array gives String.Empty rather than a code.
            if (educations == null || !educations.Any())
            {
                return String.Empty;
            }
            var list = educations.ToList();
            // Sorts a copy by descending score so that list[0] is the highest level, and codes
            // missing from the table score 0 like Undefined. For {"5","2","3"} the scores 400, 700
            // and 600 put "2" first. List.Sort is unstable, so among codes with equal scores the
            // one returned is not fixed.
            list.Sort((x, y) =>
                      {
                          var codeOrderX = EducationLevelSortOrderInfos.SingleOrDefault(v => v.Key == x).Value;
                          var codeOrdery = EducationLevelSortOrderInfos.SingleOrDefault(v => v.Key == y).Value;
                          if (codeOrderX > codeOrdery)
                              return -1;
                          if (codeOrderX == codeOrdery)
                              return 0;
                          return 1;
                      });
            return list[0];
        }


        public static EducationLevelInfo  GetMax2(EducationLevelInfo[] educations)
        {
            // Uses the same descending-score ranking as GetMax, keyed on each item's
            // EducationLevel; with no empty check here, callers pass at least one element.
            var list = educations.ToList();
            list.Sort((x, y) =>
            {
                var codeOrderX = EducationLevelSortOrderInfos.SingleOrDefault(v => v.Key == x.EducationLevel).Value;
                var codeOrdery = EducationLevelSortOrderInfos.SingleOrDefault(v => v.Key == y.EducationLevel).Value;
                if (codeOrderX > codeOrdery)
                    return -1;
                if (codeOrderX == codeOrdery)
                    return 0;
                return 1;
            });
            return list[0];
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static EducationLevel FromString(string code)
        {
            // Validity comes from the metadata dictionary, not from All; null or an unlisted code
            // raises ArgumentOutOfRangeException.
            if (code == null || !MetaDataHelper.EducationLevelDefinition.ContainsKey(code))
            {
                throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
            }
            return new EducationLevel(code);
        }

        public EducationLevel()
        {
        }

        public EducationLevel(string code) : base(code)
        {
        }

        /// <summary>
        /// 返回这个对象的表示字符串，一般就是简历中的那个值
        /// </summary>
        public override string GetDescription()
        {
            return MetaDataHelper.GetValueOrNull(MetaDataHelper.EducationLevelDefinition, Value);
        }

        /// <summary>
        /// 返回是否成功
        /// </summary>
        public static bool TryParse(string input, out string edulevel)
        {
            // Accepts only the eight codes in All, so Undefined "0" and null fail and edulevel is
            // set to null.
            if (All.Contains(input))
            {
                edulevel = input;
                return true;
            }
            edulevel = null;
            return false;
        }
    }
}
