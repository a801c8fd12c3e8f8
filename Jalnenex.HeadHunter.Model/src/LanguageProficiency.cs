/*
 * Wraps a proficiency level code, single-digit from "0" to "3" unlike the two-digit language
 * codes. FromString checks it against MetaDataHelper.LanguageProficiencyDefinition and
 * GetDescription reads its text from that table.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Jalnenex.HeadHunter.Model
{
    /// <summary>
    /// 语言熟练程度
    /// </summary>
    public class LanguageProficiency : DataDefinition<LanguageProficiency>
    {
        /// <summary>
        /// 为空
        /// </summary>
        public static readonly string None = "0";
        /// <summary>
        /// 基本
        /// </summary>
        public static readonly string Basic = "1";
        /// <summary>
        /// 熟练
        /// </summary>
        public static readonly string Proficient = "2";
        /// <summary>
        /// 精通
        /// </summary>
        public static readonly string Expert = "3";
        public LanguageProficiency()
        {

        }
        public LanguageProficiency(string code) : base(code) { }

        public static LanguageProficiency FromString(string code)
        {
            // A null code or one the table lacks throws ArgumentOutOfRangeException carrying the
            // parameter name and the rejected value.
            if (code == null || !MetaDataHelper.LanguageProficiencyDefinition.ContainsKey(code))
            {
                throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
            }

            return new LanguageProficiency(code);
        }

        public override string GetDescription()
        {
            return MetaDataHelper.GetValueOrNull(MetaDataHelper.LanguageProficiencyDefinition, this.Value);
        }
    }
}
