/*
 * Hands validation to a delegate the caller supplies.
 */
using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection
{
    /// <summary>
    /// 自定义验证
    /// </summary>
    public class ValidateRulerSelfDefined : ValidateRulerBase
    {
        public Func<object, Tuple<bool,string,string>> func { get; set; }
        public override Tuple<bool, string, string> GetValidate<T>(T t, string name, object value)
        {
            // Only the value reaches func, which must be set before use and must build the whole
            // tuple itself, including the name.
            return func(value);
        }
    }
}
