/*
 * Holds process-wide settings in static properties and fills them from an IConfiguration when
 * SetConfigs is called; until then each property keeps its type's default of null, false or zero,
 * and a key that is absent leaves its property unchanged.
 */
using Microsoft.Extensions.Configuration;

namespace TxLimits.DAL
{
    public static class ConfigSettings
    {
        public static string AC_TxLimitsEntities { get; set; }

        public static bool IsRedis { get; set; }

        public static decimal CompressLimit { get; set; }

        public static string DBConnection { get; set; }

        public static void SetConfigs(IConfiguration configuration)
        {
            if (configuration.GetSection("AC_TxLimitsEntities") != null)
            {
                AC_TxLimitsEntities = configuration.GetSection("AC_TxLimitsEntities").Value;
            }
            // Parsed only when a value exists; bool.Parse accepts true or false in any casing, so
            // "True" works, but a value such as "yes" or "1" throws FormatException.
            if (configuration.GetSection("IsRedis").Value != null)
            {
                IsRedis = bool.Parse(configuration.GetSection("IsRedis").Value);
            }
            // Under the invariant format "1.5" gives 1.5, while "1,5" is read with a thousands
            // separator and gives 15.
            if (configuration.GetSection("CompressLimit").Value != null)
            {
                // decimal.Parse uses the invariant culture's number format.
                CompressLimit = decimal.Parse(configuration.GetSection("CompressLimit").Value, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (configuration.GetSection("ConnectionStrings") != null)
            {
                // Reads the DBConnection key under ConnectionStrings; the indexer yields null when
                // that key is absent.
                DBConnection = configuration.GetSection("ConnectionStrings")["DBConnection"];
            }
        }
    }
}
