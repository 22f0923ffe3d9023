// 替身：代替 Windows 的打印服务（RpcSs、Spooler）与打印机状态窗口。这里没有 Windows 打印：面单由 Grid++Report 替身
// 写成文本文件，所以它要的两个服务算作已经启动，打印机总是空闲，打印机状态窗口不打开。
using System;

namespace MINOVIO.PrintMan.PrinterHelperExtend
{
    /// <summary>
    /// 打印服务
    /// </summary>
    public static class PrinterHelper
    {
        /// <summary>
        /// 服务状态：“服务已经启动”表示在运行
        /// </summary>
        /// <param name="serviceName">服务名</param>
        public static string CheckServerState(string serviceName)
        {
            return serviceName == "RpcSs" || serviceName == "Spooler" ? "服务已经启动" : "服务不存在";
        }

        /// <summary>
        /// 打开打印机的状态窗口（替身里没有）
        /// </summary>
        /// <param name="printerName">打印机</param>
        public static void OpenPrinterStatusWindow(string printerName)
        {
        }
    }

    /// <summary>
    /// 打印机
    /// </summary>
    public static class Printer
    {
        /// <summary>
        /// 打印机状态
        /// </summary>
        /// <param name="printerName">打印机</param>
        public static string GetPrinterStatus(string printerName)
        {
            return "空闲";
        }
    }
}
