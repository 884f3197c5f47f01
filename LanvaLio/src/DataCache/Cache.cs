/*
 * A thread-safe in-memory store whose entries expire a set number of seconds after they are put.
 * Every public member takes the same lock around one dictionary. Expiry is checked lazily: Get
 * drops a stale entry when it finds one, and until then Contains still reports that key.
 */
using System;
using System.Collections.Generic;


namespace LanvaLio.DataCache
{
    internal class Cache<TK, TV>
    {
       private class CacheItem<TD>
        {
            public CacheItem(int timeout, TD data)
            {
                // Expiry is fixed from local time when the entry is created. For example, a
                // timeout of 360 put at 10:00:00 expires at 10:06:00, and a zero timeout is stale
                // almost at once.
                ExpirationTime = DateTime.Now.AddSeconds(timeout);
                Data = data;
            }

            public DateTime ExpirationTime { get; private set; }

            public TD Data { get; private set; }
        }

        public const int DefaultTimeout = 360;

        private readonly int timeout;

        public Cache() : this(DefaultTimeout)
        {
        }

        private readonly object lockObject = new object();

        private readonly Dictionary<TK, CacheItem<TV>> items = new Dictionary<TK, CacheItem<TV>>();

        public Cache(int timeoutSeconds)
        {
            timeout = timeoutSeconds;
        }

        public void Put(TK key, TV value) => Put(key, value, timeout);

        public void Put(TK key, TV value, int timeout)
        {
            lock (lockObject)
            {
                // Removing first lets Put overwrite an existing key, because Add would throw on a
                // duplicate.
                if (items.ContainsKey(key))
                {
                    items.Remove(key);
                }

                items.Add(key, new CacheItem<TV>(timeout, value));
            }
        }

        public TV Get(TK key)
        {
            lock (lockObject)
            {
                if (items.ContainsKey(key))
                {
                    var item = items[key];
                    var expirationTime = item.ExpirationTime;

                    // An entry is stale only once its time is strictly before now. A stale entry
                    // returns default, just as a missing key does.
                    if (expirationTime.CompareTo(DateTime.Now) < 0)
                    {
                        items.Remove(key);
                        return default;
                    }

                    return item.Data;
                }

                return default;
            }
        }

        public void Remove(TK key)
        {
            lock (lockObject)
            {
                if (items.ContainsKey(key))
                {
                    items.Remove(key);
                }
            }
        }

        public bool Contains(TK key)
        {
            lock (lockObject)
            {
                return items.ContainsKey(key);
            }
        }

        public void Clear()
        {
            lock (lockObject)
            {
                items.Clear();
            }
        }
    }
}
