using System.Configuration;

namespace DotNet.Utilities
{
    /// <summary>
    /// 程序设置（配置文件的 appSettings）
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// 唯一的实例
        /// </summary>
        public static readonly Configuration Instance = new Configuration();

        /// <summary>
        /// 读一项设置，没有时为空字符串
        /// </summary>
        public string GetString(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }
    }
}
