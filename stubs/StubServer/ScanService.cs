// 替身：PriraDor 的扫描服务器（Scan.Business.Upload 调用的 /api/Scan/Upload，ScanBase.GetServerTime 调用的 /api/Scan/ServerTime）。
// 交来的扫描存在数据文件夹的 SQLite 文件 Scan.db 的 ScanRecord 表里（按类型、网点、扫描主键，重传时覆盖），回答收下的条数。
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using DotNet.Utilities;

namespace Stubs
{
    /// <summary>
    /// 扫描服务器
    /// </summary>
    public class ScanService
    {
        private static readonly object Locker = new object();
        private readonly IDbHelper dbHelper;

        /// <summary>
        /// 构造函数：建立扫描记录表
        /// </summary>
        /// <param name="dataFile">SQLite 文件</param>
        public ScanService(string dataFile)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(dataFile));
            dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + dataFile);
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS ScanRecord (Type TEXT, OrgCode TEXT, ID TEXT, WaybillNo TEXT, Data TEXT, ReceivedOn TEXT, PRIMARY KEY (Type, OrgCode, ID))");
        }

        /// <summary>
        /// 登记路由
        /// </summary>
        public void Register(StubServer server)
        {
            server.Add("/api/Scan/Upload", Upload);
            server.Add("/api/Scan/ServerTime", (context, form) => StubServer.WriteJson(context, new BaseResult { Status = true, ResultValue = DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat) }));
        }

        /// <summary>
        /// 收扫描：表单 type（上传类型）、orgCode（网点）、data（各行的 JSON 数组，要有 ID、WAYBILLNO）
        /// </summary>
        private void Upload(HttpListenerContext context, NameValueCollection form)
        {
            List<Dictionary<string, object>> rows;
            try
            {
                rows = JsonUtilities.FastFromJson<List<Dictionary<string, object>>>(form["data"] ?? string.Empty);
            }
            catch (Exception)
            {
                rows = null;
            }
            if (string.IsNullOrEmpty(form["type"]) || rows == null)
            {
                StubServer.WriteJson(context, BaseResult.Fail("没有上传类型或扫描数据"));
                return;
            }
            lock (Locker)
            {
                foreach (var row in rows)
                {
                    object id, waybillNo;
                    row.TryGetValue("ID", out id);
                    row.TryGetValue("WAYBILLNO", out waybillNo);
                    dbHelper.ExecuteNonQuery("INSERT OR REPLACE INTO ScanRecord (Type, OrgCode, ID, WaybillNo, Data, ReceivedOn) VALUES (@Type, @OrgCode, @ID, @WaybillNo, @Data, @ReceivedOn)",
                        new[] { dbHelper.MakeParameter("Type", form["type"]), dbHelper.MakeParameter("OrgCode", form["orgCode"] ?? string.Empty), dbHelper.MakeParameter("ID", Convert.ToString(id)),
                            dbHelper.MakeParameter("WaybillNo", Convert.ToString(waybillNo)), dbHelper.MakeParameter("Data", JsonUtilities.FastToJson(row)), dbHelper.MakeParameter("ReceivedOn", DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat)) });
                }
            }
            StubServer.WriteJson(context, new BaseResult { Status = true, ResultValue = rows.Count.ToString() });
        }
    }
}
