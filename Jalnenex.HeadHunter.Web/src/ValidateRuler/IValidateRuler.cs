using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler
{
    public interface IValidateRuler
    {
        /// <summary>
        /// 获取验证规则
        /// </summary>
        /// <typeparam name="T">泛型类型</typeparam>
        /// <param name="t">对应类的实例</param>
        /// <param name="name">所属字段名称(英文)</param>
        /// <param name="value">被验证的值</param>
        /// <returns>Item1 是验证成功或者失败， 成功 Item2 赋值为字段访问名(中文), 失败， Item3 赋值为提示值</returns>
        Tuple<bool, string, string> GetValidate<T>(T t, string name, object value) where T : new();
    }
}
