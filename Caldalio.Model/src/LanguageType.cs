/*
 * Language kind value compared by its code through DataDefinition. FromString rejects null only,
 * wrapping every other string unchanged.
 */
using System;

namespace Caldalio.Model
{
    /// <summary>
    /// 语种
    /// </summary>
    public class LanguageType : DataDefinition<LanguageType>
    {
        public LanguageType(string code) : base(code)
        {
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static LanguageType FromString(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            return new LanguageType(code);
        }
    }
}
