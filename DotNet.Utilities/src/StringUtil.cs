using System;

namespace DotNet.Utilities
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public static class StringUtil
    {
        /// <summary>
        /// 按分隔符拆分，去掉空的项
        /// </summary>
        public static string[] Split(string value, string[] separator)
        {
            return (value ?? string.Empty).Split(separator, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
