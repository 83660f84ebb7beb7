/*
 * Stores and reads JSON values in Redis for the whole process through one shared wrapper. Set
 * serializes the object, compresses it when its UTF-8 size reaches the configured limit, and
 * writes it with an expiry. Get reads the string, decompresses values that carry the compression
 * prefix, and parses the JSON into the requested type. When the IsRedis setting is false the Redis
 * handle is never set, and Get, Set, Exists and the key removals skip Redis. Key listing opens its
 * own admin connection per endpoint, and prefix removal filters that list before deleting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Configuration;

using StackExchange.Redis;
using TorneBex.Cache;

namespace TorneBex
{
    public sealed class CacheWrapper
    {
        private static volatile CacheWrapper instance;
        private static object syncRoot = new Object();
        /// <summary>
        /// Read once when the single instance is built, so later setting changes are not picked up.
        /// </summary>
        private readonly bool isRedis = CoreConfigSettings.IsRedis;
        private readonly IDatabase _redisCache;
        /// <summary>
        /// Compared in bytes against each serialized value in Set.
        /// </summary>
        private readonly decimal compressLimit;

        private CacheWrapper()
        {
            // The Redis handle and the compress limit are set only when IsRedis is true.
            if (isRedis &&  _redisCache == null)
            {
                _redisCache = RedisStore.RedisCache;
                compressLimit = CoreConfigSettings.CompressLimit;
            }
        }

        public static CacheWrapper Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new CacheWrapper();
                    }
                }

                return instance;
            }
        }

        public bool Exists(string key)
        {
            // The short circuit keeps the unset handle from being touched when IsRedis is false.
            return isRedis && _redisCache.KeyExists(key);
        }

        public T Get<T>(string key)
        {
            var value = string.Empty;

            if (isRedis)
            {
                var redisValue = (string)_redisCache.StringGet(key);
                // A missing key comes back as a null string and becomes empty, so the prefix check
                // below never sees null.
                value = redisValue ?? string.Empty;
            }

            // Values written compressed by Set carry this prefix. If decompression throws
            // InvalidDataException, the raw string is parsed directly. Any other exception is
            // logged and then falls back the same way.
            if (value.StartsWith("H4sI"))
            {
                try
                {
                    var decompressedValue = Services.Utils.Decompress(value);
                    return decompressedValue.ToObject<T>();
                }
                catch (System.IO.InvalidDataException ex)
                {
                    return value.ToObject<T>();
                }
                catch (Exception ex)
                {
                    Services.Log.Error("Error in CacheWrapper GET method: ", string.Empty, ex);
                    return value.ToObject<T>();
                }
            }
            else
                return value.ToObject<T>();
        }

        public void Set(string key, object value, TimeSpan? lifespan = null)
        {
            // The default lifespan is 24 hours; a TimeSpan passed by the caller is kept as given.
            lifespan ??= new TimeSpan(24, 0, 0);
            var objString = value.ToJson(true, false);
            // Size is counted in UTF-8 bytes, so non-ASCII characters count more than once.
            // Example: with a limit of 1024, a 1500-byte JSON string is compressed and a 900-byte
            // one is stored as is.
            if (GetSizeOf(objString) >= this.compressLimit)
            {
                objString = Services.Utils.Compress(objString);
            }

            // Serialization and compression above run even when IsRedis is false; only the write
            // is skipped.
            if (isRedis)
                _redisCache.StringSet(key, objString, lifespan.Value);
        }

        public void RemoveKey(string key)
        {
            if (isRedis)
                _redisCache.KeyDelete(key);
        }

        /// <summary>
        /// Opens a separate admin connection to each endpoint in the '|'-separated list and scans
        /// the keys of its default database. Each connection is disposed after its keys are read.
        /// </summary>
        public List<string> GetAllKeys()
        {
            List<string> all_endpoints = CoreConfigSettings.CacheEndPoints.Split('|').ToList();

            List<string> redis_keys = new List<string>();
            foreach (var endpoint in all_endpoints)
            {
                // Each endpoint gets its own short-lived connection, separate from the shared
                // RedisStore connection.
                var configurationOptions = new ConfigurationOptions() { AllowAdmin = true };
                configurationOptions.EndPoints.Add(endpoint);

                var lazyConnection = new Lazy<ConnectionMultiplexer>(() => ConnectionMultiplexer.Connect(configurationOptions));
                using ConnectionMultiplexer connection = lazyConnection.Value;

                // Only the first endpoint reported by this connection is scanned, which is the one
                // it was built for.
                var server = connection.GetServer(connection.GetEndPoints()[0]);

                //Collecting all the keys from cache
                var keys = server.Keys(connection.GetDatabase().Database, pattern: "*", pageSize: 250);
                // Keys are enumerated lazily in pages of 250. AddRange below drains them while the
                // connection is still open, before the using declaration disposes it at the end of
                // the iteration.
                var keysAsString = keys.Select(k => k.ToString());

                // A key found on several endpoints is added once per endpoint, so the list can
                // hold duplicates.
                redis_keys.AddRange(keysAsString);
            }
            return redis_keys;
        }

        public void RemoveKeyWithPrefix(string prefix, List<string> allKeys)
        {
            if (isRedis)
            {
                // Reassigns only the parameter, so the caller's list is left unchanged. Distinct
                // drops the duplicates GetAllKeys can return, so each key is deleted once.
                // Example: prefix "BRE_COMP_" with keys [BRE_COMP_a, BRE_COMP_a, X] deletes
                // BRE_COMP_a once.
                allKeys = allKeys.FindAll(k => k.StartsWith(prefix)).Distinct().ToList();

                foreach (string key in allKeys)
                {
                    _redisCache.KeyDelete(key);
                }
            }
        }

        public bool IsAnyKeyExists(List<string> keys)
        {
            foreach (var key in keys)
            {
                // Makes one Redis call per key and stops at the first hit; an empty list returns
                // false.
                if (Exists(key))
                    return true;
            }

            return false;
        }

        private decimal GetSizeOf(string obj)
        {
            // Returns the byte count as a decimal so it compares directly with compressLimit.
            return Encoding.UTF8.GetBytes(obj).Length;
        }
    }
}
