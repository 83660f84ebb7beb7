/*
 * Loads service URLs, connection strings and runtime flags from an IConfiguration into
 * process-wide static properties, which the rest of the program can then read directly. SetConfigs
 * initializes TxAutoMapper first and then copies each configuration key into its matching
 * property, parsing the boolean, decimal and TimeSpan values. Until SetConfigs runs, the strings
 * and the list are null, the flags are false, CompressLimit is zero and the TTL is TimeSpan.Zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Configuration;

namespace TorneBex
{
    /// <summary>
    /// TX core configuration settings from the application configuration
    /// </summary>
    public static class CoreConfigSettings
    {
        /// <summary>
        /// SetConfigs overwrites each string property with its key's raw value, so a key missing
        /// from the configuration sets the property to null.
        /// </summary>
        public static string TxAuditUrl { get; set; }
        public static string TxBillCoreUrl { get; set; }
        public static string DorroRioUrl { get; set; }
         public static string TxDataMartUrl { get; set; }
        public static string TxFinanceUrl { get; set; }
        public static string TxGateUrl { get; set; }
        public static string TxMembershipUrl { get; set; }
        public static string TxNotificationUrl { get; set; }
        public static string TxServiceRequestsUrl { get; set; }
        public static string TxShortcutsUrl { get; set; }
        public static string CacheEndPoints { get; set; }
        public static string DBConnection { get; set; }
        public static string NOSQLConnection { get; set; }
        public static string MessageQueueHost { get; set; }
        /// <summary>
        /// Filled from a comma-separated value; an empty or missing value gives an empty list
        /// rather than null.
        /// </summary>
        public static List<string> PublicCalls { get; set; }
        public static bool BypassPreprocessing { get; set; }
        public static decimal CompressLimit { get; set; }
        public static string DefaultLanguageCode { get; set; }
        public static string AuthenticationUrl { get; set; }
        public static string EntitlementUrl { get; set; }

        public static bool IsRedis { get; set; }
        /// <summary>
        /// Unlike the string properties, this, IsRedis, BypassPreprocessing and CompressLimit are
        /// assigned only when their key has a value, so a missing key keeps the previous value.
        /// </summary>
        public static TimeSpan ValidationClassesActivitiyObjectsTTL { get; set; }

        /// <summary>
        /// Each call replaces the shared static values, so every reader sees whatever the latest
        /// call loaded.
        /// </summary>
        public static void SetConfigs(IConfiguration configuration)
        {

            // Runs before any key is read, so if it throws, none of the settings are assigned.
            TxAutoMapper.Instance.Initialize();
            
            if (configuration.GetSection("TxAuditUrl") != null) TxAuditUrl = configuration.GetSection("TxAuditUrl").Value;
            if (configuration.GetSection("TxBillCoreUrl") != null) TxBillCoreUrl = configuration.GetSection("TxBillCoreUrl").Value;
            if (configuration.GetSection("DorroRioUrl") != null) DorroRioUrl = configuration.GetSection("DorroRioUrl").Value;
            if (configuration.GetSection("TxDataMartUrl") != null) TxDataMartUrl = configuration.GetSection("TxDataMartUrl").Value;
            if (configuration.GetSection("TxFinanceUrl") != null) TxFinanceUrl = configuration.GetSection("TxFinanceUrl").Value;
            if (configuration.GetSection("TxGateUrl") != null) TxGateUrl = configuration.GetSection("TxGateUrl").Value;
            if (configuration.GetSection("TxMembershipUrl") != null) TxMembershipUrl = configuration.GetSection("TxMembershipUrl").Value;
            if (configuration.GetSection("TxNotificationUrl") != null) TxNotificationUrl = configuration.GetSection("TxNotificationUrl").Value;
            if (configuration.GetSection("TxServiceRequestsUrl") != null) TxServiceRequestsUrl = configuration.GetSection("TxServiceRequestsUrl").Value;
            if (configuration.GetSection("TxShortcutsUrl") != null) TxShortcutsUrl = configuration.GetSection("TxShortcutsUrl").Value;
            if (configuration.GetSection("CacheEndPoints") != null)
            {
                CacheEndPoints = configuration.GetSection("CacheEndPoints").Value;
            }
            if (configuration.GetSection("ConnectionStrings") != null)
            {
                // The indexer reads the child keys, i.e. ConnectionStrings:DBConnection and
                // ConnectionStrings:NOSQLConnection; either one that is absent becomes null.
                DBConnection = configuration.GetSection("ConnectionStrings")?["DBConnection"];
                NOSQLConnection = configuration.GetSection("ConnectionStrings")?["NOSQLConnection"];
            }
            if (configuration.GetSection("PublicCalls") != null)
            {
                // Entries are not trimmed, so "GetUser, Login" yields "GetUser" and " Login" with
                // a leading space.
                PublicCalls = !string.IsNullOrEmpty(configuration.GetSection("PublicCalls").Value) ? configuration.GetSection("PublicCalls").Value.Split(",").ToList() : new List<string>();
            }
            if (configuration.GetSection("MessageQueueHost") != null)
            {
                MessageQueueHost = configuration.GetSection("MessageQueueHost").Value;
            }
            if (configuration.GetSection("IsRedis")?.Value != null)
            {
                // Boolean.Parse accepts only "true" or "false" (any case); any other text throws
                // FormatException and stops the remaining settings from loading.
                IsRedis = Boolean.Parse(configuration.GetSection("IsRedis").Value);
            }
            if (configuration.GetSection("BypassPreprocessing")?.Value != null)
            {
                BypassPreprocessing = Boolean.Parse(configuration.GetSection("BypassPreprocessing").Value);
            }
            if (configuration.GetSection("CompressLimit")?.Value != null)
            {
                // Parsed with the invariant culture, so '.' is the decimal separator on every host.
                CompressLimit = decimal.Parse(configuration.GetSection("CompressLimit").Value, System.Globalization.CultureInfo.InvariantCulture);
            }
            if (configuration.GetSection("DefaultLanguageCode") != null)
            {
                DefaultLanguageCode = configuration.GetSection("DefaultLanguageCode").Value;
            }
            if (configuration.GetSection("ValidationClassesActivitiyObjectsTTL")?.Value != null)
            {
                // TimeSpan.Parse reads values such as "00:05:00" as five minutes or "1.00:00:00"
                // as one day; text it cannot parse throws and stops the remaining settings from
                // loading.
                ValidationClassesActivitiyObjectsTTL = TimeSpan.Parse(configuration.GetSection("ValidationClassesActivitiyObjectsTTL").Value);
            }
            if (configuration.GetSection("EntitlementUrl") != null)
            {
                EntitlementUrl = configuration.GetSection("EntitlementUrl").Value;
            }
            if (configuration.GetSection("AuthenticationUrl") != null)
            {
                AuthenticationUrl = configuration.GetSection("AuthenticationUrl").Value;
            }
        }
    }
}
