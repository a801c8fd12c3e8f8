/*
 * Passes when a property value equals a reference value. The reference is read from another
 * property of the same object named by CompareName, or is the fixed CompareValue when no name is
 * set.
 */
using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection
{
    /// <summary>
    /// 对比验证
    /// </summary>
    public class ValidateRulerCompare : ValidateRulerBase
    {
        /// <summary>
        /// 对比属性名称
        /// </summary>
        public string CompareName { get; set; }

        /// <summary>
        /// 对比属性值
        /// </summary>
        public object CompareValue { get; set; }

        public override Tuple<bool, string, string> GetValidate<T>(T t, string name, object value)
        {
            if (!string.IsNullOrEmpty(CompareName))
            {
                // Reading the named property overwrites CompareValue, so the stored value reflects
                // the last object checked.
                CompareValue = t.GetType().GetProperty(CompareName).GetValue(t, null);
            }

            // object.Equals compares by value and by type. A boxed int 5 and a long 5 are unequal,
            // while two nulls are equal and pass.
            if (!object.Equals(CompareValue, value))
            {
                return Tuple.Create(false, name, ErrorMessage);
            }
            return Tuple.Create(true, name, SuccessMessage);
        }
    }
}
