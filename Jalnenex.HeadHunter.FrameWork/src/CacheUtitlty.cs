/*
 * Thin wrapper over MemoryCache.Default: typed reads, inserts with an absolute expiry in minutes,
 * and a presence check. Entries are shared by the whole process.
 */
using System;
using System.Runtime.Caching;

namespace Jalnenex.HeadHunter.FrameWork
{
    /// <summary>
    /// 进程内缓存
    /// </summary>
    public static class CacheUtitlty
    {
        public static T Get<T>(string key)
        {
            var obj = MemoryCache.Default.Get(key);
            // Returns default(T) both when the key is missing and when the stored object is not a
            // T, so a stored 0 and a miss look the same for int.
            return obj is T ? (T)obj : default(T);
        }

        /// <summary>
        /// 存入缓存，minutes 分钟后过期
        /// </summary>
        public static void Insert(string key, object obj, int minutes)
        {
            // Expiry is absolute from now, not sliding. Set replaces any existing entry for the
            // key.
            MemoryCache.Default.Set(key, obj, DateTimeOffset.Now.AddMinutes(minutes));
        }

        public static bool Exist(string key)
        {
            return MemoryCache.Default.Contains(key);
        }
    }
}
