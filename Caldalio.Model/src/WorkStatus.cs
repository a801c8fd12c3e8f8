/*
 * Current work status value compared by its code. FromString throws ArgumentNullException for null
 * and wraps any other string unchecked.
 */
using System;

namespace Caldalio.Model
{
    /// <summary>
    /// 目前状态
    /// </summary>
    public class WorkStatus : DataDefinition<WorkStatus>
    {
        public WorkStatus(string code) : base(code)
        {
        }

        /// <summary>
        /// 从字符串创建实例
        /// </summary>
        public static WorkStatus FromString(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("code");
            }
            return new WorkStatus(code);
        }
    }
}
