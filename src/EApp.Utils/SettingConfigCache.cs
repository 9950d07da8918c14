using System;
using System.Configuration;

namespace EApp.Utils
{
    /// <summary>
    /// Cache settings from the appSettings of Web.config, read when the object is created.
    /// </summary>
    public class SettingConfigCache
    {
        public int EnableCache { get; } = Read("EnableCache");

        public int EnableCustomCache { get; } = Read("EnableCustomCache");

        public int TimeExpire { get; } = Read("TimeExpire");

        private static int Read(string key)
        {
            return Convert.ToInt32(ConfigurationManager.AppSettings[key]);
        }
    }
}
