/*
 * Reads a Redis switch, a compression limit and the DBConnection string from IConfiguration into
 * static fields for the fee code. The fields hold default values until SetConfigs runs.
 */
using System;
using Microsoft.Extensions.Configuration;

namespace TxFees.Utils
{
    public static class ConfigSettings
    {
        public static bool IsRedis;
        public static decimal CompressLimit;
        public static string DBConnection;

        public static void SetConfigs(IConfiguration configuration)
        {
            if (configuration.GetSection("IsRedis").Value != null)
            {
                IsRedis = Boolean.Parse(configuration.GetSection("IsRedis").Value);
            }
            if (configuration.GetSection("CompressLimit").Value != null)
            {
                // The invariant culture makes 0.5 parse as one half on any host.
                CompressLimit = decimal.Parse(configuration.GetSection("CompressLimit").Value, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (configuration.GetSection("ConnectionStrings") != null)
            {
                // A missing DBConnection entry stores null here rather than skipping the
                // assignment.
                DBConnection = configuration.GetSection("ConnectionStrings")["DBConnection"];
            }
        }
    }
}
