using System;
using System.Collections.Concurrent;

namespace DataCollect.Helper
{
    /// <summary>
    /// 缓存对象登记：名称 → 最近使用时间
    /// </summary>
    public class DataCacheX
    {
        public const string SYSTEM_OBJECT_COOKIE_SETTING = "SYSTEM_OBJECT_COOKIE_SETTING";

        /// <summary>
        /// Thread-safe indexer, so calls from several threads need no lock.
        /// </summary>
        static readonly ConcurrentDictionary<string, DateTime> s_Objects = new ConcurrentDictionary<string, DateTime>();

        public static void Open(string name)
        {
            // Adds or overwrites the entry; same effect as UpdateTime.
            s_Objects[name] = DateTime.Now;
        }

        public static void UpdateTime(string name)
        {
            s_Objects[name] = DateTime.Now;
        }
    }
}
