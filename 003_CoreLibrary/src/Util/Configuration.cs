/*
 * Reads typed values from the application's appSettings and connectionStrings through
 * ConfigurationManager, returning fallback values rather than throwing when a key is missing.
 */
using System.Configuration;

namespace CoreLibrary.Util
{
    public static class Configuration
    {
        public static bool GetBooleanConfigKey(string key) {
            // The match is exact and case-sensitive, so "True" or a missing key gives false.
            return ConfigurationManager.AppSettings[key] == "true";
        }

        public static int GetIntConfigKey(string key) {
            string configValue = ConfigurationManager.AppSettings[key];
            if (!string.IsNullOrEmpty(configValue)) {
                var result = -1;
                if (int.TryParse(configValue, out result)) {
                    return result;
                }
            }
            // Reached for a missing, empty or unparsable value such as "abc".
            return -1;
        }

        public static string GetConnectionString(string key) {
            if (ConfigurationManager.ConnectionStrings[key] != null) {
                return ConfigurationManager.ConnectionStrings[key].ConnectionString;
            }
            return null;
        }
    }
}
