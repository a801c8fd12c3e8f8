/*
 * Gender value compared by its code through DataDefinition. FromString rejects only null, so any
 * other string becomes a Gender.
 */
using System;

namespace Caldalio.Model
{
    /// <summary>
    /// 性别
    /// </summary>
    public class Gender : DataDefinition<Gender>
    {
        public Gender(string code) : base(code)
        {
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static Gender FromString(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            return new Gender(code);
        }
    }
}
