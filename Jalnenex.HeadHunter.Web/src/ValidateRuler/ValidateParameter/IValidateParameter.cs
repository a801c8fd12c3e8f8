using System;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.ValidateParameter
{
    /// <summary>
    /// T needs a public parameterless constructor. On success Item2 is expected to be null.
    /// </summary>
    public interface IValidateParameter
    {
        /// <summary>
        /// 获取验证规则
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="t">对应类的实例</param>
        /// <returns>Item1 是验证成功或者失败， 成功 Item2 赋值为null</returns>
        Tuple<bool, string, string> GetValidate<T>(T t) where T : new();
    }
}
