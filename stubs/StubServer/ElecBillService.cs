// 替身：电子面单服务（BasePrintBillManager.BatchGet*ElecBill 调用的 /api/ElecBill/GetWaybillNo）。
// 号段存在数据文件夹的 SQLite 文件 ElecBill.db 的 ElecBillRange 表里（客户编码、密码、起止单号、下一个单号），
// 每个单号只发一次；同一客户的同一订单号再来取时给回原来的单号（ElecBillNo 表）。大头笔按收件城市与区县写。
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using DotNet.Utilities;

namespace Stubs
{
    /// <summary>
    /// 电子面单服务
    /// </summary>
    public class ElecBillService
    {
        #region 字段
        private static readonly object Locker = new object();
        private readonly IDbHelper dbHelper;
        #endregion

        /// <summary>
        /// 构造函数：建立号段表与单号表
        /// </summary>
        /// <param name="dataFile">SQLite 文件</param>
        public ElecBillService(string dataFile)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(dataFile));
            dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + dataFile);
            dbHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS ElecBillRange (Id INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, Password TEXT, StartNo INTEGER, EndNo INTEGER, NextNo INTEGER);"
                + "CREATE TABLE IF NOT EXISTS ElecBillNo (BillCode TEXT PRIMARY KEY, Code TEXT, OrderNo TEXT, BigChar TEXT, CreateOn TEXT)");
        }

        /// <summary>
        /// 登记路由
        /// </summary>
        public void Register(StubServer server)
        {
            server.Add("/api/ElecBill/GetWaybillNo", GetWaybillNo);
        }

        /// <summary>
        /// 取单号：表单 code（客户编码）、cuspwd（密码）、data（面单 JSON 数组，orderno、receivecity、receivearea ...）。
        /// 回答 {success, message, data: [{orderNo, bigchar, expno}]}
        /// </summary>
        private void GetWaybillNo(HttpListenerContext context, NameValueCollection form)
        {
            var orders = JsonUtilities.FastFromJson<List<Dictionary<string, string>>>(form["data"] ?? "[]") ?? new List<Dictionary<string, string>>();
            var data = new List<Dictionary<string, string>>();
            string message = string.Empty;
            lock (Locker)
            {
                Func<string, object, System.Data.IDbDataParameter> parameter = (name, value) => dbHelper.MakeParameter(name, value);
                if (Convert.ToInt32(dbHelper.ExecuteScalar("SELECT COUNT(*) FROM ElecBillRange WHERE Code = @Code AND Password = @Password", new[] { parameter("Code", form["code"]), parameter("Password", form["cuspwd"]) })) == 0)
                {
                    StubServer.WriteJson(context, new { success = false, message = "客户编码或密码错误", data });
                    return;
                }
                foreach (var order in orders)
                {
                    string orderNo, city, area;
                    order.TryGetValue("orderno", out orderNo);
                    order.TryGetValue("receivecity", out city);
                    order.TryGetValue("receivearea", out area);
                    if (string.IsNullOrEmpty(orderNo) || string.IsNullOrEmpty(city))
                    {
                        message = "订单号或收件城市为空的面单没有单号";
                        continue;
                    }
                    var bigChar = (city.TrimEnd('市') + " " + (area ?? string.Empty).TrimEnd('区', '县', '市')).Trim();
                    var billCode = dbHelper.ExecuteScalar("SELECT BillCode FROM ElecBillNo WHERE Code = @Code AND OrderNo = @OrderNo", new[] { parameter("Code", form["code"]), parameter("OrderNo", orderNo) });
                    if (billCode == null)
                    {
                        var range = dbHelper.Fill("SELECT Id, NextNo FROM ElecBillRange WHERE Code = @Code AND NextNo <= EndNo ORDER BY Id LIMIT 1", new[] { parameter("Code", form["code"]) });
                        if (range.Rows.Count == 0)
                        {
                            message = "号段已用完，请向网点申请新的号段";
                            break;
                        }
                        billCode = range.Rows[0]["NextNo"].ToString();
                        dbHelper.ExecuteNonQuery("UPDATE ElecBillRange SET NextNo = NextNo + 1 WHERE Id = @Id", new[] { parameter("Id", range.Rows[0]["Id"]) });
                        dbHelper.ExecuteNonQuery("INSERT INTO ElecBillNo (BillCode, Code, OrderNo, BigChar, CreateOn) VALUES (@BillCode, @Code, @OrderNo, @BigChar, @CreateOn)",
                            new[] { parameter("BillCode", billCode), parameter("Code", form["code"]), parameter("OrderNo", orderNo), parameter("BigChar", bigChar), parameter("CreateOn", DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat)) });
                    }
                    data.Add(new Dictionary<string, string> { { "orderNo", orderNo }, { "bigchar", bigChar }, { "expno", billCode.ToString() } });
                }
            }
            StubServer.WriteJson(context, new { success = data.Count > 0 || orders.Count == 0, message, data });
        }
    }
}
