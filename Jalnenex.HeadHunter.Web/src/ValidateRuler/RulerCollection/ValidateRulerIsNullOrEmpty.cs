/*
 * Fails when the value is null or its ToString() result is empty.
 */
using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection
{
    /// <summary>
    /// 是否为空验证
    /// </summary>
    public class ValidateRulerIsNullOrEmpty : ValidateRulerBase
    {
        public override Tuple<bool, string, string> GetValidate<T>(T t, string name, object value)
        {
            // Whitespace is not empty: " " passes, while "" and null fail.
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return Tuple.Create(false, name, ErrorMessage);
            }

            return Tuple.Create(true, name, SuccessMessage);
        }
    }
}
