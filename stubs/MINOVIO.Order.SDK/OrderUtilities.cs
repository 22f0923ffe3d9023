// 替身：代替 MINOVIO 订单平台 SDK 的 OrderUtilities（平台服务器拿不到），只有程序调用的成员。打印记录存在本机的 SQLite 文件里。
using System;
using DotNet.Utilities;

namespace MINOVIO.Order.SDK
{
    /// <summary>
    /// 订单
    /// </summary>
    public static partial class OrderUtilities
    {
        /// <summary>
        /// 上传一次打印的记录
        /// </summary>
        /// <returns>是否记下</returns>
        public static bool UploadPrintHistoryInfo(BaseUserInfo userInfo, string orderId, string billCode, string printPlatform, string printSource, string printType, string printerName, int printCount, DateTime printTime)
        {
            var dbHelper = OpenPrintHistory();
            var names = new[] { "UserId", "OrderId", "BillCode", "PrintPlatform", "PrintSource", "PrintType", "PrinterName", "PrintCount", "PrintTime" };
            var values = new object[] { userInfo == null ? null : userInfo.Id, orderId, billCode, printPlatform, printSource, printType, printerName, printCount, printTime.ToString(BaseSystemInfo.DateTimeFormat) };
            var parameters = new System.Data.IDbDataParameter[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                parameters[i] = dbHelper.MakeParameter(names[i], values[i]);
            }
            return dbHelper.ExecuteNonQuery("INSERT INTO PrintHistory (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", Array.ConvertAll(names, dbHelper.GetParameter)) + ")", parameters) > 0;
        }

        /// <summary>
        /// 平台的打印记录表（PrintHistory，没有时建立）
        /// </summary>
        private static IDbHelper OpenPrintHistory()
        {
            var dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, Config.DbConnection);
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS PrintHistory (Id INTEGER PRIMARY KEY AUTOINCREMENT, UserId TEXT, OrderId TEXT, BillCode TEXT, PrintPlatform TEXT, PrintSource TEXT, PrintType TEXT, PrinterName TEXT, PrintCount INTEGER, PrintTime TEXT)");
            return dbHelper;
        }
    }
}
