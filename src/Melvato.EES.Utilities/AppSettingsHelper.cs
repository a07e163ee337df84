/*
 * Reads one appSettings value from the application configuration; a missing key gives null.
 */
using System.Configuration;

namespace Melvato.EES.Utilities
{
    /// <summary>
    /// App.config 的 appSettings
    /// </summary>
    public static class AppSettingsHelper
    {
        public static string GetValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
