/*
 * ICache back end over the shared Redis database that stores each value as the text its ToString
 * returns. The database handle is fetched from RedisStore on first use through CacheBase's
 * Current. Each operation then maps to a single Redis command, except the timeout reset, which
 * reads the value and writes it back. Values are stored without any serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using StackExchange.Redis;
using TorneBex.Cache;

namespace TorneBex
{
    internal class RedisCache: CacheBase
    {
        private IDatabase _cache = null;
        
        public override CacheType CacheType
        {
            get
            {
                return CacheType.Redis;
            }
        }

        protected override void InitialiseInternal()
        {
            if (_cache == null)
            {
                _cache = RedisStore.RedisCache;
            }
        }
         
        protected override void SetInternal(string key, object value)
        {
            // No expiry is given, so the key stays until it is removed or overwritten.
            _cache.StringSet(key, value.ToString());
        }

        protected override void SetInternal(string key, object value, DateTime expiresAt)
        {
            // The expiry is the time left until expiresAt by the local clock. Example: expiresAt
            // ten minutes from now gives a ten-minute TTL.
            _cache.StringSet(key, value.ToString(), new TimeSpan(expiresAt.Subtract(DateTime.Now).Ticks));
        }

        protected override void SetInternal(string key, object value, TimeSpan validFor)
        {
            _cache.StringSet(key, value.ToString(), validFor);
        }

        protected override object GetInternal(string key)
        {
            return _cache.StringGet(key).ToString();
        }

        protected override void RemoveInternal(string key)
        {
            _cache.KeyDelete(key);
        }

        protected override bool ExistsInternal(string key)
        {
            return _cache.KeyExists(key);
        }

        protected override void ResetTimeoutInternal(String key, TimeSpan validFor)
        {
            // A read followed by a write, so the value is sent back with the new expiry. Another
            // write that lands between the two is overwritten.
            _cache.StringSet(key, _cache.StringGet(key), validFor);
        }

        protected override List<KeyValuePair<string, object>> GetListInternal(List<string> keys)
        {
            var pairs = new List<KeyValuePair<string, object>>();
            var redisKeys = new List<RedisKey>();
            foreach(var key in keys)
            {
                redisKeys.Add(key);
            }
            // One multi-key read whose results come back in key order, so values[i] belongs to
            // keys[i]. A missing key yields a null RedisValue in its slot, which is boxed as is
            // rather than converted to string.
            var values = _cache.StringGet(redisKeys.ToArray());
            var i = 0;
            foreach (var key in keys)
            {
                pairs.Add(new KeyValuePair<string, object>(key, values[i]));
                i++;
            }

            return pairs;
        }
    }
}
