/*
 * Industry value compared by its code. FromString throws ArgumentNullException on null and wraps
 * any other string, empty included, unchecked.
 */
using System;

namespace Caldalio.Model
{
    /// <summary>
    /// 行业
    /// </summary>
    public class Industry : DataDefinition<Industry>
    {
        public Industry(string code) : base(code)
        {
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static Industry FromString(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            return new Industry(code);
        }
    }
}
