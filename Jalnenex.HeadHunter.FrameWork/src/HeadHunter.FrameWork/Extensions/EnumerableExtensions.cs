/*
 * ForEach extension that runs an action on each item in enumeration order. An exception from the
 * action stops the loop.
 */
using System;
using System.Collections.Generic;

namespace HeadHunter.FrameWork.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// 对每一项执行 action
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
                action(item);
        }
    }
}
