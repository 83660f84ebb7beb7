/*
 * Fills static fields for the entitlement and authentication addresses, the public-calls setting,
 * a compression limit and a Redis switch from IConfiguration. Values are read once per SetConfigs
 * call, so later configuration changes reach these fields only if it is called again.
 */
using System;
using System.Globalization;
using Microsoft.Extensions.Configuration;

namespace TxTopology
{
    public static class ConfigSettings
    {
        public static bool IsRedis;
        public static decimal CompressLimit;
        public static string AuthenticationUrl;
        public static string EntitlementUrl;
        public static string PublicCalls;

        public static void SetConfigs(IConfiguration configuration)
        {
            // GetSection never returns null, so these string blocks always run and an absent key
            // overwrites the field with null.
            if (configuration.GetSection("EntitlementUrl") != null)
            {
                EntitlementUrl = configuration.GetSection("EntitlementUrl").Value;
            }
            if (configuration.GetSection("CompressLimit").Value != null)
            {
                // decimal.Parse uses the invariant culture, so '.' is the decimal separator
                // whatever the host culture.
                CompressLimit = decimal.Parse(configuration.GetSection("CompressLimit").Value, CultureInfo.InvariantCulture);
            }
            if (configuration.GetSection("AuthenticationUrl") != null)
            {
                AuthenticationUrl = configuration.GetSection("AuthenticationUrl").Value;
            }
            if (configuration.GetSection("PublicCalls") != null)
            {
                PublicCalls = configuration.GetSection("PublicCalls").Value;
            }
            // Boolean.Parse throws on anything other than true or false, which stops SetConfigs at
            // this last step.
            if (configuration.GetSection("IsRedis").Value != null)
            {
                IsRedis = Boolean.Parse(configuration.GetSection("IsRedis").Value);
            }
        }
    }
}
