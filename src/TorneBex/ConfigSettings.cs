/*
 * Copies a cache endpoint setting, a SQL connection string and a public-calls setting from
 * IConfiguration into static properties. The properties stay null until SetConfigs runs, so it
 * must be called before anything reads them.
 */
using Microsoft.Extensions.Configuration;

namespace TorneBex
{
    public static class ConfigSettings
    {
        public static string CacheEndPoints { get; set; }
        public static string SQLConnectionString { get; set; }
        public static string PublicCalls { get; set; }

        public static void SetConfigs(IConfiguration configuration)
        {
            // GetSection returns an empty section rather than null, so each of these blocks runs
            // and an absent key leaves its property null.
            if (configuration.GetSection("CacheEndPoints") != null)
            {
                CacheEndPoints = configuration.GetSection("CacheEndPoints").Value;
            }
            if (configuration.GetSection("ConnectionStrings") != null)
            {
                SQLConnectionString = configuration.GetSection("ConnectionStrings")["SQLConnectionString"];
            }
            if (configuration.GetSection("PublicCalls") != null)
            {
                PublicCalls = configuration.GetSection("PublicCalls").Value;
            }
        }
    }
}
