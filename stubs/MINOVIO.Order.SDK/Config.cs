// 替身：代替 MINOVIO 订单平台 SDK 的 Config（平台服务器拿不到）。平台的数据放在本机的 SQLite 文件里。
using System;
using System.IO;

namespace MINOVIO.Order.SDK
{
    /// <summary>
    /// 订单平台设置
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 平台网址（替身不连它，数据在下面的本机文件里）
        /// </summary>
        public static string OrderUrl = string.Empty;

        /// <summary>
        /// 应用键
        /// </summary>
        public static string AppKey = string.Empty;

        /// <summary>
        /// 应用密钥
        /// </summary>
        public static string AppSecret = string.Empty;

        /// <summary>
        /// 平台数据（本机 SQLite 文件）的连接字符串
        /// </summary>
        public static string DbConnection = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "MINOVIO.Order.db");
    }
}
