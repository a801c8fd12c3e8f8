/*
 * Wraps a language code checked against MetaDataHelper.LanguageCategoryDefinition, with common
 * codes exposed as static readonly strings. Because they are not const, they cannot serve as
 * switch case labels or attribute arguments. The codes do not follow declaration order: Russian is
 * "07" and Korean "06", Portuguese "14" comes before Arabic "12" and Italian "13", and 08, 10 and
 * 11 have no constant. Compare codes by value, never by position.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 语言能力类别
    /// </summary>
    public class LanguageCategory : DataDefinition<LanguageCategory>
    {
        public LanguageCategory()
        {
        }
        /// <summary>
        /// Nothing in this class checks a code passed here; FromString is the checked path for
        /// input.
        /// </summary>
        public LanguageCategory(string code) : base(code) { }
        /// <summary>
        /// 为空
        /// </summary>
        public static readonly string None = "00";
        /// <summary>
        /// 中文
        /// </summary>
        public static readonly string Chinese = "01";
        /// <summary>
        /// 英语-preset
        /// </summary>
        public static readonly string English = "02";
        /// <summary>
        /// 日语-preset
        /// </summary>
        public static readonly string Japanese = "03";
        /// <summary>
        /// 法语-preset
        /// </summary>
        public static readonly string French = "04";
        /// <summary>
        /// 德语-preset
        /// </summary>
        public static readonly string German = "05";
        /// <summary>
        /// 俄语-preset
        /// </summary>
        public static readonly string Russian = "07";
        /// <summary>
        /// 韩语-preset
        /// </summary>
        public static readonly string Korean = "06";
        /// <summary>
        /// 西班牙语-preset
        /// </summary>
        public static readonly string Spanish = "09";
        /// <summary>
        /// 葡萄牙语-preset
        /// </summary>
        public static readonly string Portuguese = "14";
        /// <summary>
        /// 阿拉伯语/阿拉伯-preset
        /// </summary>
        public static readonly string Arabic = "12";
       
        /// <summary>
        /// 意大利语/意大利
        /// </summary>
        public static readonly string Italian = "13";





        public static LanguageCategory FromString(string code)
        {
            // A code must be non-null and a key of the definition table; a constant such as None
            // passes only if the table lists it.
            if (code == null || !MetaDataHelper.LanguageCategoryDefinition.ContainsKey(code))
            {
                throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
            }

            return new LanguageCategory(code);
        }

     
        public override string GetDescription()
        {
            // Reads the description from the same table FromString checks, using the inherited
            // Value.
            return MetaDataHelper.GetValueOrNull(MetaDataHelper.LanguageCategoryDefinition, this.Value);
        }
    }
}
