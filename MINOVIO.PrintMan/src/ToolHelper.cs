using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using Microsoft.Win32;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 常用工具
    /// </summary>
    public static class ToolHelper
    {
        /// <summary>
        /// 用默认浏览器打开网址
        /// </summary>
        /// <param name="url">网址，或设置的键（如驱动的 IdCardDrive_QiRui），键的网址在本地库 BaseConfig 表里</param>
        public static void OpenBrowserUrl(string url)
        {
            try
            {
                if (!url.Contains("://"))
                {
                    url = new BaseConfigManager(BillPrintHelper.DbHelper).GetValue(url);
                }
                Process.Start(url);
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }

        /// <summary>
        /// 图片放到剪贴板
        /// </summary>
        /// <param name="image">图片</param>
        public static void Clip(Image image)
        {
            Clipboard.SetImage(image);
        }

        /// <summary>
        /// 文字放到剪贴板
        /// </summary>
        /// <param name="text">文字</param>
        public static void Clip(string text)
        {
            Clipboard.SetText(text);
        }

        /// <summary>
        /// 打开计算器
        /// </summary>
        /// <param name="parameter">未用</param>
        public static void OpenCalculator(object parameter)
        {
            try
            {
                Process.Start("calc.exe");
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
            }
        }

        /// <summary>
        /// 设置开机自动启动（当前用户的 Run 注册表项）
        /// </summary>
        /// <param name="fileName">程序文件</param>
        /// <param name="isAutoRun">是否自动启动</param>
        /// <returns>"1" 已设置，"2" 已取消，其他为错误信息</returns>
        public static string SetAutoRunWhenStart(string fileName, bool isAutoRun)
        {
            try
            {
                using (var runKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    var name = System.IO.Path.GetFileNameWithoutExtension(fileName);
                    if (isAutoRun)
                    {
                        runKey.SetValue(name, fileName);
                        return "1";
                    }
                    runKey.DeleteValue(name, false);
                    return "2";
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
