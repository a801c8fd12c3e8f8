/*
 * Fails when the value is null or its ToString() result does not match RegexValue.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection
{
    public class ValidateRulerRegex : Jalnenex.HeadHunter.Web.ValidateRuler.ValidateRulerBase
    {
        /// <summary>
        /// 正则模式
        /// </summary>
        /// <param name="regexValue"></param>
        /// <param name="errorMessage"></param>
        /// <param name="successMessage"></param>
        public ValidateRulerRegex(string regexValue = null, string errorMessage = null, string successMessage = null)
        {

            // Patterns such as those in ValidatePattern are passed here; messages that are left
            // out become null.
            RegexValue = regexValue;
            ErrorMessage = errorMessage;
            SuccessMessage = successMessage;
        }

        public string RegexValue { get; set; }

        public override Tuple<bool, string, string> GetValidate<T>(T t, string name, object value)
        {
            // The pattern is compiled on every call, and RegexValue must be set before validation.
            var regex = new Regex(RegexValue);
            if (value == null)
            {
                return Tuple.Create(false, name, ErrorMessage);
            }
            else if (!regex.IsMatch(value.ToString()))
            {
                // IsMatch finds a match anywhere in the text, so a pattern needs ^ and $ to check
                // the whole value, as ValidatePattern's patterns do.
                return Tuple.Create(false, name, ErrorMessage);
            }

            return Tuple.Create(true, name, SuccessMessage);
        }
    }
}
