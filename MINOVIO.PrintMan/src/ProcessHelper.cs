using System;
using System.Diagnostics;
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 进程
    /// </summary>
    public static class ProcessHelper
    {
        /// <summary>
        /// 按进程名结束进程
        /// </summary>
        /// <param name="processName">进程名（不带 .exe）</param>
        public static void Kill(string processName)
        {
            foreach (var process in Process.GetProcessesByName(processName))
            {
                try
                {
                    process.Kill();
                }
                catch (Exception ex)
                {
                    LogUtilities.WriteException(ex);
                }
            }
        }
    }
}
