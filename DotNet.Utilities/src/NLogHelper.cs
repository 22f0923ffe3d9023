using System;
using NLog;

namespace DotNet.Utilities
{
    /// <summary>
    /// NLog 日志
    /// </summary>
    public static class NLogHelper
    {
        private static readonly Logger Logger = LogManager.GetLogger("DotNet");

        /// <summary>
        /// 错误
        /// </summary>
        public static void Error(Exception exception)
        {
            Error(exception, exception.Message);
        }

        /// <summary>
        /// 错误
        /// </summary>
        public static void Error(Exception exception, string message)
        {
            Logger.Error(exception, message);
            LogUtilities.WriteLine(message + " " + exception);
        }

        /// <summary>
        /// 跟踪
        /// </summary>
        public static void Trace(Exception exception, string message)
        {
            Logger.Trace(exception, message);
        }
    }
}
