/*
 * Caches objects in Redis as JSON, compressing JSON whose UTF-8 size reaches a configured limit,
 * and recognises compressed values by prefix when reading. Whether Redis is used comes from
 * configuration; when it is off, Set stores nothing and Exists returns false.
 */
using Newtonsoft.Json;
using StackExchange.Redis;
using System;
using System.Text;

namespace TxFees.Wrappers
{
    public class CacheWrapper
    {
        private IDatabase _redisCache;
        /// <summary>
        /// Read once per instance when it is created, so later configuration changes do not affect
        /// an existing wrapper.
        /// </summary>
        private bool isRedis = TorneBex.CoreConfigSettings.IsRedis;
        private decimal compressLimit;
        public CacheWrapper()
        {
            if (isRedis)
            {
                _redisCache = TorneBex.Cache.RedisStore.RedisCache;
            }

            compressLimit = TorneBex.CoreConfigSettings.CompressLimit;
        }
        public bool Exists(string key)
        {
            return isRedis && _redisCache.KeyExists(key);
        }

        public T Get<T>(string key)
        {
            var data = string.Empty;
            if (isRedis)
            {
                string value = _redisCache.StringGet(key);
                data = value ?? string.Empty;
            }
        // Values starting with this prefix are treated as compressed; if decompression throws
        // InvalidDataException, the text is parsed as plain JSON instead.
        if (data.StartsWith("H4sI"))
        {
                try
                {
                    var decompStr = new TxLibrary.SystemUtils().Decompress(data);
                    return JsonConvert.DeserializeObject<T>(decompStr);
                }
                catch (System.IO.InvalidDataException)
                {
                    return JsonConvert.DeserializeObject<T>(data);
                }
            }else
                return JsonConvert.DeserializeObject<T>(data);
        }

        public void Set(string key, object value, TimeSpan validFor)
        {
            var _value = JsonConvert.SerializeObject(value, Formatting.Indented,
             new JsonSerializerSettings()
             {
                 PreserveReferencesHandling = PreserveReferencesHandling.All
             }
             );
            // Size is counted in UTF-8 bytes, not characters, and equality triggers compression:
            // with a limit of 100, a 100-byte string is compressed.
            if(GetSizeOf(_value)>= compressLimit)
                _value = new TxLibrary.SystemUtils().Compress(_value);
       if(isRedis) _redisCache.StringSet(key,_value, validFor);
        }
    private decimal GetSizeOf(string obj)
        {

            return Encoding.UTF8.GetBytes(obj).Length;
        }

        /// <summary>
        /// Reads session data like any other cached value, using the token as the key.
        /// </summary>
        public T GetSession<T>(string token)
        {
            return Get<T>(token);
        }
    }
}

namespace TxLimits.Wrappers
{
    /// <summary>
    /// The same cache wrapper, under the name the limits service uses.
    /// </summary>
    public class CacheWrapper : TxFees.Wrappers.CacheWrapper
    {
    }
}
