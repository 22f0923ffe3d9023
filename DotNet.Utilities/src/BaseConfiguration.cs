using System.Configuration;
using System.Reflection;

namespace DotNet.Utilities
{
    /// <summary>
    /// 读取系统设置
    /// </summary>
    public static class BaseConfiguration
    {
        /// <summary>
        /// 把配置文件 appSettings 里与 BaseSystemInfo 同名的项读进 BaseSystemInfo
        /// </summary>
        public static void GetSetting()
        {
            foreach (var key in ConfigurationManager.AppSettings.AllKeys)
            {
                SetSetting(key, ConfigurationManager.AppSettings[key]);
            }
        }

        /// <summary>
        /// 设置 BaseSystemInfo 里与名称同名的字段（字符串、布尔、枚举）
        /// </summary>
        /// <param name="name">字段名</param>
        /// <param name="value">值</param>
        public static void SetSetting(string name, string value)
        {
            var field = typeof(BaseSystemInfo).GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field == null || field.IsInitOnly)
            {
                return;
            }
            if (field.FieldType == typeof(string))
            {
                field.SetValue(null, value);
            }
            else if (field.FieldType == typeof(bool))
            {
                field.SetValue(null, value == "true" || value == "True" || value == "1");
            }
            else if (field.FieldType.IsEnum)
            {
                field.SetValue(null, System.Enum.Parse(field.FieldType, value, true));
            }
        }
    }
}
