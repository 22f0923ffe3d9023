// 替身：代替 MINOVIO 订单平台 SDK 的 PrinterUtilities（平台服务器拿不到）。在线状态记在本机的 SQLite 文件里。
using System;
using DotNet.Utilities;

namespace MINOVIO.Order.SDK
{
    /// <summary>
    /// 打印端在平台上的状态
    /// </summary>
    public static class PrinterUtilities
    {
        /// <summary>
        /// 报告打印端在线或离线
        /// </summary>
        /// <param name="userId">用户主键</param>
        /// <param name="onLine">是否在线</param>
        /// <returns>是否记下</returns>
        public static bool SetOnLine(string userId, bool onLine)
        {
            var dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, Config.DbConnection);
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS PrinterOnLine (UserId TEXT PRIMARY KEY, OnLine INTEGER, AppKey TEXT, ModifiedOn TEXT)");
            return dbHelper.ExecuteNonQuery("INSERT OR REPLACE INTO PrinterOnLine (UserId, OnLine, AppKey, ModifiedOn) VALUES ("
                + dbHelper.GetParameter("UserId") + ", " + dbHelper.GetParameter("OnLine") + ", " + dbHelper.GetParameter("AppKey") + ", " + dbHelper.GetParameter("ModifiedOn") + ")",
                new[] { dbHelper.MakeParameter("UserId", userId), dbHelper.MakeParameter("OnLine", onLine ? 1 : 0), dbHelper.MakeParameter("AppKey", Config.AppKey), dbHelper.MakeParameter("ModifiedOn", DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat)) }) > 0;
        }
    }
}
