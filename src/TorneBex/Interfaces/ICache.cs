/*
 * Declares a string-keyed object cache whose Set overloads take no expiry argument, an absolute
 * DateTime or a TimeSpan, with lookup, existence check, removal and a timeout reset per key.
 */
using System;
using TorneBex.Cache;

namespace TorneBex.Interfaces
{
    public interface ICache
    {
        CacheType CacheType { get; }
        void Initialise();
        void Set(string key, object value);
        void Set(string key, object value, DateTime expiresAt);
        void Set(string key, object value, TimeSpan validFor);
        object Get(string key);
        void Remove(string key);
        bool Exists(string key);
        void ResetTimeout(string key, TimeSpan validFor);
    }
}
