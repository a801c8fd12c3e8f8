/*
 * Degree value compared by its code. FromString throws ArgumentNullException for null but accepts
 * any other string, including an empty one, without checking it.
 */
using System;

namespace Caldalio.Model
{
    /// <summary>
    /// 学历
    /// </summary>
    public class EducationalStatus : DataDefinition<EducationalStatus>
    {
        public EducationalStatus(string code) : base(code)
        {
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static EducationalStatus FromString(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            return new EducationalStatus(code);
        }
    }
}
