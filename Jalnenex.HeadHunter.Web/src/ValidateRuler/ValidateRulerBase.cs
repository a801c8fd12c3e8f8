using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler
{
    /// <summary>
    /// Shared base for rules: each gives a (passed, field name, message) tuple. Derived
    /// constructors may set both messages to null.
    /// </summary>
    public abstract class ValidateRulerBase : IValidateRuler
    {
        /// <summary>
        /// 失败信息
        /// </summary>
        public string ErrorMessage { get; set; } = "校验未通过";

        /// <summary>
        /// 成功信息
        /// </summary>
        public string SuccessMessage { get; set; } = "校验通过";

        /// <summary>
        /// 获取是否验证成功
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public abstract Tuple<bool, string, string> GetValidate<T>(T t, string name, object value) where T : new();
    }
}
