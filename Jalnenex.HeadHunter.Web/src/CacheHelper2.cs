/*
 * Wraps an ASP.NET Cache for read-through access. Each Get returns the cached value for a key, or
 * else calls the supplied loader. A non-null result is stored with an absolute expiry the given
 * number of seconds from now and then returned.
 */
using System;
using System.Web.Caching;

namespace Jalnenex.HeadHunter.Web
{
    public class CacheHelper2
    {
        private readonly Cache cache;

        public CacheHelper2(Cache cache)
        {
            this.cache = cache;
        }


        public delegate object GetDataDelegate();
        public object Get(string key, GetDataDelegate get, int seconds)
        {
            return Get<object>(key, get, seconds);
        }

        public T Get<T>(string key, GetDataDelegate get, int seconds)
        {
            var data = cache[key];
            // The cast throws InvalidCastException if the key already holds a value of another
            // type.
            if(data != null) return (T) data;
            data = get();
            // A null result is not stored, so the loader runs again on the next call.
            if (data == null) return default(T);
            cache.Insert(key, data, null, DateTime.Now.AddSeconds(seconds), Cache.NoSlidingExpiration);
            return (T)data;
        }

		public T Get2<T>(string key, GetDataDelegate get , int seconds, object lockObj)
		{
			var data = cache[key];
			if (data != null) return (T)data;
			// Checks the cache again inside the lock, so among callers sharing lockObj only the
			// first to miss runs the loader; the others return the value it stored.
			lock (lockObj)
			{
				data = cache[key];
				if (data != null) return (T)data;
				data = get();
				if (data == null) return default(T);
				cache.Insert(key, data, null, DateTime.Now.AddSeconds(seconds), Cache.NoSlidingExpiration);
				return (T)data;
			}
		}

        public delegate object GetDataDelegate2<in TInput>(TInput data); 
        public TOutput Get<TOutput, TInput>(string key, GetDataDelegate2<TInput> get, TInput data, int seconds)
        {
            
            var cachedData = cache[key];
            if(cachedData != null) return (TOutput) cachedData;
            cachedData = get(data);
            if (cachedData == null) return default(TOutput);
            cache.Insert(key, cachedData, null, DateTime.Now.AddSeconds(seconds), Cache.NoSlidingExpiration);
            return (TOutput)cachedData;
        }
    }
}
