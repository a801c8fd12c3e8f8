/*
 * Checks that a value parses as an int and lies within optional bounds that include their end
 * points.
 */
using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection
{
    /// <summary>
    /// 数字范围校验
    /// </summary>
    public class ValidateRulerNumberScope : Jalnenex.HeadHunter.Web.ValidateRuler.ValidateRulerBase
    {
        public ValidateRulerNumberScope(int? minValue = null, int? maxValue = null, string errorMessage = null, string successMessage = null)
        {
            MinValue = minValue;
            MaxValue = maxValue;
            // Omitted messages are stored as null, replacing the base class defaults.
            ErrorMessage = errorMessage;
            SuccessMessage = successMessage;
        }

        public int? MaxValue { get; set; }
        public int? MinValue { get; set; }

        public override Tuple<bool, string, string> GetValidate<T>(T t, string name, object value)
        {
            if (value == null)
            {
                return Tuple.Create(false, name, ErrorMessage);
            }
            int number = 0;
            // Parsing goes through ToString(), so "3.5" or a number beyond the int range fails as
            // not numeric.
            if (int.TryParse(value.ToString(), out number))
            {
                // A null bound leaves that side open. With MinValue 1 and MaxValue 10, "1" and
                // "10" pass, while "0" and "11" fail.
                if (MinValue != null && number < MinValue)
                {
                    return Tuple.Create(false, name, ErrorMessage);
                }
                if (MaxValue != null && number > MaxValue)
                {
                    return Tuple.Create(false, name, ErrorMessage);
                }
            }
            else
            {
                return Tuple.Create(false, name, ErrorMessage);
            }
            return Tuple.Create(true, name, SuccessMessage);
        }
    }
}
