using System.Configuration;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EApp.Tests
{
    /// <summary>
    /// Sets the cache settings that SettingConfigCache reads. Mono neither lets appSettings be written nor
    /// reloads a saved file, so this changes the configuration that its ConfigurationManager holds.
    /// </summary>
    internal static class Settings
    {
        public static void SetCache(int enableCache, int enableCustomCache, int timeExpire)
        {
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system);
            config.AppSettings.Settings["EnableCache"].Value = enableCache.ToString();
            config.AppSettings.Settings["EnableCustomCache"].Value = enableCustomCache.ToString();
            config.AppSettings.Settings["TimeExpire"].Value = timeExpire.ToString();
        }
    }
}
