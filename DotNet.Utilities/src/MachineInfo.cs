using System;
using System.Runtime.InteropServices;

namespace DotNet.Utilities
{
    /// <summary>
    /// 本机信息与设置
    /// </summary>
    public static class MachineInfo
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct SystemTime
        {
            public ushort Year, Month, DayOfWeek, Day, Hour, Minute, Second, Milliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetLocalTime(ref SystemTime time);

        /// <summary>
        /// 设置本机时间（Windows 的 SetLocalTime，要有修改系统时间的权限；做不到时出错）
        /// </summary>
        public static void SetLocalTime(DateTime time)
        {
            var systemTime = new SystemTime { Year = (ushort)time.Year, Month = (ushort)time.Month, DayOfWeek = (ushort)time.DayOfWeek, Day = (ushort)time.Day, Hour = (ushort)time.Hour, Minute = (ushort)time.Minute, Second = (ushort)time.Second, Milliseconds = (ushort)time.Millisecond };
            if (!SetLocalTime(ref systemTime))
            {
                throw new InvalidOperationException("设置本机时间失败：" + Marshal.GetLastWin32Error());
            }
        }
    }
}
