/*
 * Adds a Distinct overload that removes duplicates by a projected key rather than by the whole
 * element. CommonEqualityComparer feeds both equality and hashing through the same key selector
 * and the key type's default comparer, so items that share a key land in the same bucket.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnenex.HeadHunter.Model.ExtendModel
{
    public static class DistinctExtensions
    {
        public static IQueryable<T> Distinct<T, V>(this IEnumerable<T> source, Func<T, V> keySelector)
        {
            // The source is enumerated as a plain sequence, and AsQueryable only wraps the
            // in-memory result, so any later query operators also run in memory.
            return source.Distinct(new CommonEqualityComparer<T, V>(keySelector)).AsQueryable();
        }
    }

    public class CommonEqualityComparer<T, V> : IEqualityComparer<T>
    {
        private Func<T, V> keySelector;

        public CommonEqualityComparer(Func<T, V> keySelector)
        {
            this.keySelector = keySelector;
        }

        public bool Equals(T x, T y)
        {
            return EqualityComparer<V>.Default.Equals(keySelector(x), keySelector(y));
        }

        public int GetHashCode(T obj)
        {
            return EqualityComparer<V>.Default.GetHashCode(keySelector(obj));
        }
    }
}
