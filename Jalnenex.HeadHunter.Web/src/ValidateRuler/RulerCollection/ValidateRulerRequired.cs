/*
 * Fails only for null; unlike ValidateRulerIsNullOrEmpty, an empty string passes.
 */
using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection
{
    /// <summary>
    /// 必填校验
    /// </summary>
    public class ValidateRulerRequired : ValidateRulerBase
    {
        public ValidateRulerRequired()
        {
        }

        /// <summary>
        /// Any non-null value passes, including 0, false or "".
        /// </summary>
        public override Tuple<bool, string, string> GetValidate<T>(T t, string name, object value)
        {
            if (value == null)
            {
                return Tuple.Create(false, name, ErrorMessage);
            }

            return Tuple.Create(true, name, SuccessMessage);
        }
    }
}
