/*
 * Marks a property whose value validates itself. This rule only checks for null; ValidateContext
 * uses MethodName and ValidateParameter to call the value's own validation method.
 */
using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection
{
    /// <summary>
    /// 类验证
    /// </summary>
    public class ValidateRulerIsClass : ValidateRulerBase
    {
        /// <summary>
        /// 方法名称
        /// </summary>
        public string MethodName { get; set; } = "GetValidate";

        /// <summary>
        /// 验证参数
        /// </summary>
        public Jalnenex.HeadHunter.Web.ValidateRuler.ValidateParameter.IValidateParameter ValidateParameter { get; set; }

        public override Tuple<bool, string, string> GetValidate<T>(T t, string name, object value)
        {
            // Null fails here because ValidateContext skips the nested call for a null value.
            if (value == null)
            {
                return Tuple.Create(false, name, ErrorMessage);
            }

            return Tuple.Create(true, name, SuccessMessage);
        }
    }
}
