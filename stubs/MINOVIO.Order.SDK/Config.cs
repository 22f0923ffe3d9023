// 替身：代替 MINOVIO 订单平台 SDK 的 Config（平台服务器拿不到）。平台的数据放在本机的 SQLite 文件里。
using System;
using System.Data;
using System.IO;
using DotNet.Utilities;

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
    
        /// <summary>
        /// 打开平台数据：给出的表不存在时建立，表是空的时放入给出的行
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="columns">列名（都是文本列）</param>
        /// <param name="rows">表是空的时放入的行</param>
        /// <returns>平台数据的数据库访问对象</returns>
        public static IDbHelper OpenTable(string table, string[] columns, string[,] rows)
        {
            var dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, DbConnection);
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS " + table + " (" + string.Join(" TEXT, ", columns) + " TEXT)");
            if (Convert.ToInt32(dbHelper.ExecuteScalar("SELECT COUNT(*) FROM " + table)) == 0)
            {
                for (int i = 0; i < rows.GetLength(0); i++)
                {
                    var parameters = new IDbDataParameter[columns.Length];
                    for (int j = 0; j < columns.Length; j++)
                    {
                        parameters[j] = dbHelper.MakeParameter(columns[j], rows[i, j]);
                    }
                    dbHelper.ExecuteNonQuery("INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")", parameters);
                }
            }
            return dbHelper;
        }
    }
}
