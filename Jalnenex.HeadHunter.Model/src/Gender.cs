/*
 * Defines the gender codes "0", "1" and "2" and converts between them, Chinese text and instances
 * checked against MetaDataHelper.GenderDefinition. GetCode and TryParse work on the three
 * constants alone, while FromString and GetDescription rely on the metadata dictionary.
 */
using System;

namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 性别
    /// </summary>
    public class Gender : DataDefinition<Gender>
    {
        /// <summary>
        /// 未知
        /// </summary>
        public const string None = "0";

        /// <summary>
        /// 男
        /// </summary>
        public const string Male = "1";

        /// <summary>
        /// 女
        /// </summary>
        public const string Female = "2";

        public static string GetCode(string input)
        {
            // Only an exact "男" or "女" maps to Male or Female; null, "" and any other text,
            // including text with surrounding spaces, give None.
            if (!string.IsNullOrEmpty(input))
            {
                if (input.Equals("男"))
                {
                    return Male;
                }
                return input.Equals("女") ? Female : None;
            }
            return None;
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static Gender FromString(string code)
        {
            // null or a code absent from GenderDefinition raises ArgumentOutOfRangeException.
            if (code == null || !MetaDataHelper.GenderDefinition.ContainsKey(code))
            {
                throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
            }
            return new Gender(code);
        }

        public Gender()
        {
        }

        public Gender(string code) : base(code)
        {
        }

        /// <summary>
        /// 返回这个对象的表示字符串，一般就是简历中的那个值
        /// </summary>
        public override string GetDescription()
        {
            return MetaDataHelper.GetValueOrNull(MetaDataHelper.GenderDefinition, Value);
        }

        /// <summary>
        /// 返回是否成功
        /// </summary>
        public static bool TryParse(string input, out string output)
        {
            // Unlike EducationLevel.TryParse, this accepts the unknown code None; null or anything
            // else fails and sets output to null.
            if (input == None || input == Female || input == Male)
            {
                output = input;
                return true;
            }
            output = null;
            return false;
        }
    }
}
