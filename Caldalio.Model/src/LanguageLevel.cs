/*
 * Language proficiency value compared by its code. FromString throws ArgumentNullException on null
 * and accepts any other string without validation.
 */
using System;

namespace Caldalio.Model
{
    /// <summary>
    /// 语言掌握程度
    /// </summary>
    public class LanguageLevel : DataDefinition<LanguageLevel>
    {
        public LanguageLevel(string code) : base(code)
        {
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static LanguageLevel FromString(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            return new LanguageLevel(code);
        }
    }
}
