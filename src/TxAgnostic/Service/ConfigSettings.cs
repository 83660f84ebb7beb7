/*
 * Loads a Redis switch, a compression limit, a database connection string, a default language code
 * and a time-to-live from IConfiguration into static fields. The fields keep their default values
 * until SetConfigs runs. A key tested through its Value is skipped when absent, so the field keeps
 * its earlier value instead of failing.
 */
using System;
using Microsoft.Extensions.Configuration;

namespace TxAgnostic.Service
{
    public static class ConfigSettings
    {
        public static bool IsRedis;
        public static decimal CompressLimit;
        public static string DBConnection;
        public static string DefaultLanguageCode;
        public static TimeSpan ValidationClassesActivitiyObjectsTTL;

        public static void SetConfigs(IConfiguration configuration)
        {
            // Boolean.Parse accepts only true or false, in any case, and throws a FormatException
            // on other text.
            if (configuration.GetSection("IsRedis").Value != null)
            {
                IsRedis = Boolean.Parse(configuration.GetSection("IsRedis").Value);
            }
            if (configuration.GetSection("CompressLimit").Value != null)
            {
                CompressLimit = decimal.Parse(configuration.GetSection("CompressLimit").Value, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (configuration.GetSection("ConnectionStrings") != null)
            {
                DBConnection = configuration.GetSection("ConnectionStrings")["DBConnection"];
            }
            // This test never fails because GetSection never returns null, so a missing key sets
            // DefaultLanguageCode to null.
            if (configuration.GetSection("DefaultLanguageCode") != null)
            {
                DefaultLanguageCode = configuration.GetSection("DefaultLanguageCode").Value;
            }
            if (configuration.GetSection("ValidationClassesActivitiyObjectsTTL").Value != null)
            {
                // TimeSpan.Parse reads 00:05:00 as five minutes and 1.02:00:00 as one day and two
                // hours; unreadable text throws.
                ValidationClassesActivitiyObjectsTTL = TimeSpan.Parse(configuration.GetSection("ValidationClassesActivitiyObjectsTTL").Value);
            }
        }
    }
}
