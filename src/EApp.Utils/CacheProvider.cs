using System;
using System.Collections.Concurrent;

namespace EApp.Utils
{
    /// <summary>
    /// In-process cache shared by all requests. A null value is kept as an entry, and an entry is gone
    /// once its timeExpire minutes have passed.
    /// </summary>
    public class CacheProvider
    {
        private static readonly ConcurrentDictionary<string, Tuple<object, DateTime>> Entries = new ConcurrentDictionary<string, Tuple<object, DateTime>>();

        public bool KeyExistsCache(string key)
        {
            Tuple<object, DateTime> entry;
            if (!Entries.TryGetValue(key, out entry))
            {
                return false;
            }
            if (entry.Item2 > DateTime.UtcNow)
            {
                return true;
            }
            DeleteCache(key);
            return false;
        }

        public object GetCache(string key)
        {
            Tuple<object, DateTime> entry;
            return KeyExistsCache(key) && Entries.TryGetValue(key, out entry) ? entry.Item1 : null;
        }

        public void DeleteCache(string key)
        {
            Tuple<object, DateTime> entry;
            Entries.TryRemove(key, out entry);
        }

        public void Set(string key, object value, int timeExpire)
        {
            Entries[key] = Tuple.Create(value, DateTime.UtcNow.AddMinutes(timeExpire));
        }
    }
}
