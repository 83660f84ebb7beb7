/*
 * Holds the process-wide Redis connection, built lazily from the '|'-separated endpoint list in
 * the settings. The static constructor fills in the options, and the first read of Connection or
 * RedisCache connects. Later reads reuse the same multiplexer, and each read of RedisCache asks it
 * for the database again.
 */
using System;
using System.Linq;

using StackExchange.Redis;

namespace TorneBex.Cache
{
    public class RedisStore
    {         
        static RedisStore()
        {
            var configurationOptions = new ConfigurationOptions();
            // With this off, Connect returns even when no endpoint answers, and the client keeps
            // retrying in the background instead of throwing.
            configurationOptions.AbortOnConnectFail = false;
            configurationOptions.AllowAdmin = true;
            // Both timeouts are in milliseconds, so 30 seconds each.
            configurationOptions.ConnectTimeout = 30000;
            configurationOptions.SyncTimeout = 30000;

            //multiple endpoint support
            var cacheEndpoints = CoreConfigSettings.CacheEndPoints?.Split('|');
            if (cacheEndpoints?.Any() == true)
            {
                foreach (var endpoint in cacheEndpoints)
                    configurationOptions.EndPoints.Add(endpoint);
            }             

            LazyConnection = new Lazy<ConnectionMultiplexer>(() => ConnectionMultiplexer.Connect(configurationOptions));
        }

        private static readonly Lazy<ConnectionMultiplexer> LazyConnection;
        
        public static ConnectionMultiplexer Connection => LazyConnection.Value;

        public static IDatabase RedisCache => Connection.GetDatabase();
    }
}
