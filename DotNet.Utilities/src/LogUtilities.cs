using System;
using System.IO;
using System.Text;

namespace DotNet.Utilities
{
    /// <summary>
    /// 日志：写到启动目录下 Log 文件夹里按日期命名的文件
    /// </summary>
    public static class LogUtilities
    {
        private static readonly object Locker = new object();

        /// <summary>
        /// 日志文件
        /// </summary>
        public static string LogFile
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            }
        }

        /// <summary>
        /// 写一行日志
        /// </summary>
        public static void WriteLine(string message)
        {
            lock (Locker)
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine, Encoding.UTF8);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// 写异常
        /// </summary>
        public static void WriteException(Exception exception)
        {
            WriteLine(exception == null ? "(null)" : exception.ToString());
        }
    }
}
