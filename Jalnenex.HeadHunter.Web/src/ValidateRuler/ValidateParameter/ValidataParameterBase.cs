/*
 * Base for parameter classes that describe their own validation. Each instance owns a
 * ValidateContext, subclasses register rules in Init, and GetValidate runs those rules against an
 * object.
 */
using System;
using System.Web;

namespace Jalnenex.HeadHunter.Web.ValidateRuler.ValidateParameter
{
    /// <summary>
    /// 参数验证基类
    /// </summary>
    public abstract class ValidataParameterBase : IValidateParameter
    {
        public ValidataParameterBase()
        {
            // The context is created before Init runs, so Init can register rules on it. Both run
            // inside the base constructor, so a subclass's constructor body has not yet run when
            // Init is called.
            InitValidateContext();
            Init();
        }

        protected ValidateContext ValidateContext { get; set; }
        /// <summary>
        /// 初始化参数
        /// </summary>
        protected abstract void Init();

        /// <summary>
        /// 初始化验证上下文
        /// </summary>
        protected virtual void InitValidateContext()
        {
            // Subclasses can override this to supply another context.
            if (ValidateContext == null)
            {
                ValidateContext = new ValidateContext();
            }
        }
        public Tuple<bool, string, string> GetValidate<T>(T t) where T : new()
        {
            // Passes this instance to the context as the validation parameter.
            return ValidateContext.GetValidate(t, this);
        }
    }
}
