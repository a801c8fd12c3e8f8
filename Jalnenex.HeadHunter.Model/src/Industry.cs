/*
 * Wraps an industry code: FromString rejects a null code or one missing from
 * MetaDataHelper.IndustryDefinition with ArgumentOutOfRangeException, and GetDescription looks the
 * held Value up in that same table.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalnenex.HeadHunter.Model
{
    public class Industry : DataDefinition<Industry>
    {
        public static readonly string None = "00";

        public static Industry FromString(string code)
        {
            if (code == null || !MetaDataHelper.IndustryDefinition.ContainsKey(code))
            {
                throw new ArgumentOutOfRangeException("code", code, "指定的代码未定义");
            }

            return new Industry(code);
        }

        public Industry() { }

        public Industry(string code) : base(code) { }

        public override string GetDescription()
        {
            return MetaDataHelper.GetValueOrNull(MetaDataHelper.IndustryDefinition, this.Value);
        }
    }
}
