/*
 * Job category value compared by its code. FromString rejects null with ArgumentNullException and
 * wraps any other string as given.
 */
using System;

namespace Caldalio.Model
{
    /// <summary>
    /// 职位类别
    /// </summary>
    public class JobType : DataDefinition<JobType>
    {
        public JobType(string code) : base(code)
        {
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static JobType FromString(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            return new JobType(code);
        }
    }
}
