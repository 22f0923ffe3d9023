using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 系统热键（user32 RegisterHotKey / UnregisterHotKey）
    /// </summary>
    public class HotKey
    {
        /// <summary>
        /// 组合键
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            /// <summary>
            /// 无
            /// </summary>
            None = 0,
            /// <summary>
            /// Alt
            /// </summary>
            Alt = 1,
            /// <summary>
            /// Ctrl
            /// </summary>
            Ctrl = 2,
            /// <summary>
            /// Shift
            /// </summary>
            Shift = 4,
            /// <summary>
            /// Windows 键
            /// </summary>
            WindowsKey = 8
        }

        [DllImport("user32.dll", EntryPoint = "RegisterHotKey", SetLastError = true)]
        private static extern bool NativeRegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey", SetLastError = true)]
        private static extern bool NativeUnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// 注册热键；没有 user32 的系统（Mono/Linux）上返回 false
        /// </summary>
        public static bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk)
        {
            try
            {
                return NativeRegisterHotKey(hWnd, id, fsModifiers, vk);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }

        /// <summary>
        /// 注销热键；没有 user32 的系统（Mono/Linux）上返回 false
        /// </summary>
        public static bool UnregisterHotKey(IntPtr hWnd, int id)
        {
            try
            {
                return NativeUnregisterHotKey(hWnd, id);
            }
            catch (DllNotFoundException)
            {
                return false;
            }
            catch (EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
