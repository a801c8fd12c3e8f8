/*
 * Holds lists of validation rules keyed by property name and runs them against an object by
 * reflection. The Register methods fill the private register, and each returns this so calls can
 * be chained. GetValidate first merges register into the public Init dictionary. It then reads
 * each key's property from the object and runs that key's rules in list order, stopping at the
 * first failure. A ValidateRulerIsClass rule also makes the property value, or each element of a
 * generic collection, validate itself through a named method.
 */
using Jalnenex.HeadHunter.Web.ValidateRuler.RulerCollection;
using Jalnenex.HeadHunter.Web.ValidateRuler.ValidateParameter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler
{
    /// <summary>
    /// 验证上下文
    /// </summary>
    public class ValidateContext
    {
        /// <summary>
        /// 注册的验证规则key为参数名称
        /// </summary>
        private Dictionary<string, List<IValidateRuler>> register = new Dictionary<string, List<IValidateRuler>>();

        /// <summary>
        /// 初始化都是赋值（value）
        /// </summary>
        public Dictionary<string, List<IValidateRuler>> Init { get; set; }

        /// <summary>
        /// 初始化是否覆盖第二次赋值（value）
        /// </summary>
        public bool InitCoverRepeat { get; set; } = true;

        /// <summary>
        /// 注册验证规则默认覆盖
        /// </summary>
        /// <param name="filedName"></param>
        /// <param name="validateRulers"></param>
        /// <returns></returns>
        public ValidateContext RegisterValidateRuler(string filedName, params IValidateRuler[] validateRulers)
        {
            // Delegates with coverRepeat true, so a second registration for the same field
            // replaces the first.
            return RegisterValidateRuler(filedName,true, validateRulers);
        }

        /// <summary>
        /// 注册验证规则
        /// </summary>
        /// <param name="filedName"></param>
        /// <param name="coverRepeat"></param>
        /// <param name="validateRulers"></param>
        /// <returns></returns>
        public ValidateContext RegisterValidateRuler(string filedName,bool coverRepeat, params IValidateRuler[] validateRulers)
        {
            // The params array is copied into the stored list. With no rules passed, an empty list
            // is still stored, or replaces an existing one; the other Register methods return
            // early instead.
            var list = validateRulers.ToList();
            if (register.ContainsKey(filedName))
            {
                if (coverRepeat)
                {
                    register.Remove(filedName);
                }
                else
                {
                    // With coverRepeat false the existing list is kept untouched. Registering r1
                    // and then (false, r2) for "Name" leaves only r1.
                    return this;
                }
            }
            // The Remove above ensures the key is absent here, so Add cannot hit a duplicate key.
            register.Add(filedName, list);
            return this;
        }

        /// <summary>
        /// 全部优先默认覆盖
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="validateRulers"></param>
        /// <returns></returns>
        public ValidateContext RegisterAllValidateRuler<T>(params IValidateRuler[] validateRulers)
        {
            // Delegates with coverRepeat true.
            return RegisterAllValidateRuler<T>(true, validateRulers);
        }

        /// <summary>
        /// 全部优先
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="coverRepeat"></param>
        /// <param name="validateRulers"></param>
        /// <returns></returns>
        public ValidateContext RegisterAllValidateRuler<T>(bool coverRepeat, params IValidateRuler[] validateRulers)
        {
            // With no rules there is no change at all, so existing registrations are neither
            // removed nor replaced.
            if (validateRulers.Length == 0)
            {
                return this;
            }

            // Covers each public property declared on or inherited by T.
            foreach (var item in typeof(T).GetProperties())
            {
                var key = item.Name;
                if (register.ContainsKey(key))
                {
                    if (coverRepeat)
                    {
                        register.Remove(key);
                    }
                    else
                    {
                        continue;
                    }
                }

                // Each property gets its own list, but the rule instances in it are shared across
                // all properties. A rule that keeps state, such as ValidateRulerCompare writing
                // CompareValue, keeps it across them.
                var validateRulerCollection = validateRulers.ToList();
                register.Add(key, validateRulerCollection);
            }

            return this;
        }

        /// <summary>
        /// Registers the same rules for each listed field name, replacing existing lists.
        /// </summary>
        public ValidateContext RegisterMoreValidateRuler(List<string> filedNames, params IValidateRuler[] validateRulers)
        {
            return RegisterMoreValidateRuler(filedNames, true, validateRulers);
        }

        public ValidateContext RegisterMoreValidateRuler(List<string> filedNames, bool coverRepeat, params IValidateRuler[] validateRulers)
        {
            // With no rules this returns before touching any existing registration.
            if (validateRulers.Length == 0)
            {
                return this;
            }

            // Names are stored as given and not checked against a type. GetValidate later requires
            // each one to be a public property of the validated object.
            foreach (var key in filedNames)
            {
                if (register.ContainsKey(key))
                {
                    if (coverRepeat)
                    {
                        register.Remove(key);
                    }
                    else
                    {
                        continue;
                    }
                }
                {
                    var validateRulerCollection = validateRulers.ToList();
                    register.Add(key, validateRulerCollection);
                }
            }
            return this;
        }

        /// <summary>
        /// Registers the rules for each public property of T except the ones named in filedNames.
        /// </summary>
        public ValidateContext RegisterLessValidateRuler<T>(List<string> filedNames, params IValidateRuler[] validateRulers)
        {
            return RegisterLessValidateRuler<T>(filedNames, true, validateRulers);
        }

        public ValidateContext RegisterLessValidateRuler<T>(List<string> filedNames, bool coverRepeat, params IValidateRuler[] validateRulers)
        {
            if (validateRulers.Length == 0)
            {
                return this;
            }

            foreach (var item in typeof(T).GetProperties())
            {
                var key = item.Name;
                if (register.ContainsKey(key))
                {
                    if (coverRepeat)
                    {
                        register.Remove(key);
                    }
                    else
                    {
                        continue;
                    }
                }

                // Only properties that are not listed receive the rules. For properties A, B and C
                // with filedNames [B], A and C get the rules.
                if (!filedNames.Contains(key))
                {
                    var validateRulerCollection = validateRulers.ToList();
                    register.Add(key, validateRulerCollection);
                }
            }

            return this;
        }

        /// <summary>
        /// 初始化赋值（value）
        /// </summary>
        private void AddRange()
        {
            // A caller may preset Init before validation; a new dictionary is created only while
            // it is still null.
            if (Init == null)
            {
                Init = new Dictionary<string, List<IValidateRuler>>();
            }

            // This runs on every GetValidate call, so rules registered after an earlier validation
            // are merged in the next time. Init is never cleared, so keys merged once stay in it.
            register.ToList().ForEach(s =>
            {
                var key = s.Key;
                if (Init.ContainsKey(key))
                {
                    // With InitCoverRepeat true, the default, the registered list replaces the one
                    // preset in Init; with false the preset list is kept.
                    if (InitCoverRepeat)
                    {
                        Init.Remove(key);
                    }
                    else
                    {
                        // Returning from the lambda skips just this key, acting like continue.
                        return;
                    }
                }
                Init.Add(key, s.Value);
            });
        }

        /// <summary>
        /// 开始验证
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <param name="validateParameter"></param>
        /// <returns></returns>
        public Tuple<bool, string, string> GetValidate<T>(T t, IValidateParameter validateParameter) where T : new()
        {
            // Merging first means Init holds both the preset and the registered rules before any
            // rule runs.
            AddRange();
            var rulers = Init;

            // These starting values are what the method returns when no rule is registered: (true,
            // "", "").
            var result = true;
            var name = "";
            var message = "";
            foreach (var ruler in rulers)
            {
                var paramseterName = ruler.Key;
                // The property is looked up on the runtime type of t. GetProperty gives null for
                // an unknown name, so every key must be a public property of that type.
                var value = t.GetType().GetProperty(paramseterName).GetValue(t, null);

                foreach (var validateRuler in ruler.Value)
                {
                    // Nested self-validation happens only for a non-null value; for null, the
                    // rule's own GetValidate below reports the result.
                    if (value != null)
                    {
                        var isClassIf = validateRuler as ValidateRulerIsClass;
                        if (isClassIf != null)
                        {

                            var type = value.GetType();
                            // Any generic type is treated as a list, so it must expose a Count
                            // property and an Item indexer that takes an int, as List<T> does.
                            if (type.IsGenericType)
                            {
                                // Example: a List with 3 elements gives count 3, and indexes 0, 1
                                // and 2 are validated in turn.
                                var count = Convert.ToInt32(type.GetProperty("Count").GetValue(value, null));

                                for (int i = 0; i < count; i++)
                                {
                                    var indexValue = type.GetProperty("Item").GetValue(value, new object[] { i });

                                    // The method is looked up by name on each element's own
                                    // runtime type. It is invoked with the rule's
                                    // ValidateParameter as its only argument and must return
                                    // Tuple<bool, string, string>.
                                    var valiateMethodInfo1 = indexValue.GetType().GetMethod(isClassIf.MethodName);
                                    if (valiateMethodInfo1 != null)
                                    {
                                        var validateTuple = (Tuple<bool, string, string>)valiateMethodInfo1.Invoke(indexValue, new object[] { isClassIf.ValidateParameter });
                                        if (!validateTuple.Item1)
                                        {
                                            // The tuple of the first failing element is returned
                                            // as it is, ending all further validation.
                                            return validateTuple;
                                        }
                                    }
                                    else
                                    {
                                        // A missing method throws instead of counting as a pass or
                                        // a fail.
                                        throw (new Exception("方法" + isClassIf.MethodName + "未定义！"));
                                    }
                                }
                            }
                            else
                            {
                                // A non-generic value validates itself the same way, once.
                                var valiateMethodInfo = value.GetType().GetMethod(isClassIf.MethodName);

                                if (valiateMethodInfo != null)
                                {
                                    var validateTuple = (Tuple<bool, string, string>)valiateMethodInfo.Invoke(value, new object[] { isClassIf.ValidateParameter });
                                    result = validateTuple.Item1;
                                    if (!result)
                                    {
                                        return validateTuple;
                                    }
                                }
                                else
                                {
                                    throw (new Exception("方法" + isClassIf.MethodName + "未定义！"));
                                }
                            }
                        }
                    }


                    // Every rule also runs its own GetValidate on the property value, including
                    // ValidateRulerIsClass after its nested pass.
                    var badApple = validateRuler.GetValidate(t, paramseterName, value);
                    // Only the tuple of the latest rule is kept, so on success the name and
                    // message returned are those of the last rule run.
                    result = badApple.Item1;
                    name = badApple.Item2;
                    message = badApple.Item3;
                    if (!result)
                    {
                        // Stops at the first failing rule of this property.
                        break;
                    }
                }
                // Passes the stop to the outer loop, so no further property is checked.
                if (!result)
                {
                    break;
                }
            }

            return Tuple.Create(result, name, message);
        }


    }
}
