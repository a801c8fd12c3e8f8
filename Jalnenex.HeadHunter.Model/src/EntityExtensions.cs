/*
 * Lazily yields each element whose selected key is new, keeping the first element for each key in
 * source order.
 */
using System;
using System.Collections.Generic;

namespace Jalnenex.HeadHunter.Model
{
    public static class EntityExtensions
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> knownKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                // HashSet.Add returns false for a key already seen, so later duplicates are
                // skipped.
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
            }
        }
    }
}
