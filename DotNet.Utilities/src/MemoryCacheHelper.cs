using System;
using System.Runtime.Caching;

namespace DotNet.Utilities
{
    /// <summary>
    /// 内存缓存（System.Runtime.Caching.MemoryCache.Default）
    /// </summary>
    public static class MemoryCacheHelper
    {
        /// <summary>
        /// 取缓存项，没有或已过期时由 cachePopulate 生成并缓存 expiration 这么久
        /// </summary>
        /// <param name="key">缓存键</param>
        /// <param name="cachePopulate">生成缓存值的方法</param>
        /// <param name="expiration">缓存时长</param>
        public static T GetCacheItem<T>(string key, Func<T> cachePopulate, TimeSpan expiration)
        {
            object value = MemoryCache.Default.Get(key);
            if (value == null)
            {
                value = cachePopulate();
                if (value != null)
                {
                    MemoryCache.Default.Set(key, value, DateTimeOffset.Now.Add(expiration));
                }
            }
            return (T)value;
        }

        /// <summary>
        /// 清掉缓存项
        /// </summary>
        /// <param name="key">缓存键</param>
        public static void Remove(string key)
        {
            MemoryCache.Default.Remove(key);
        }
    }
}
