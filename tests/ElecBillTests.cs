using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 获取电子面单单号（BasePrintBillManager.BatchGet*ElecBill）对本机替身 stubs/StubServer 的电子面单服务
    /// </summary>
    public class ElecBillTests
    {
        #region 辅助
        /// <summary>
        /// 替身服务里给一个新客户编码登记号段，返回客户编码
        /// </summary>
        internal static string AddRange(long startNo, long endNo)
        {
            string code = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var db = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + Path.Combine(Stubs.StubServer.DataFolder, "ElecBill.db"));
            // 上次测试用过的同一段号先清掉，号段之间不重叠
            db.ExecuteNonQuery("DELETE FROM ElecBillNo WHERE CAST(BillCode AS INTEGER) BETWEEN @StartNo AND @EndNo; DELETE FROM ElecBillRange WHERE StartNo <= @EndNo AND EndNo >= @StartNo",
                new[] { db.MakeParameter("StartNo", startNo), db.MakeParameter("EndNo", endNo) });
            db.ExecuteNonQuery("INSERT INTO ElecBillRange (Code, Password, StartNo, EndNo, NextNo) VALUES (@Code, 'pwd', @StartNo, @EndNo, @StartNo)",
                new[] { db.MakeParameter("Code", code), db.MakeParameter("StartNo", startNo), db.MakeParameter("EndNo", endNo) });
            return code;
        }

        private static BasePrintBillEntity Bill(string receiveCity)
        {
            return new BasePrintBillEntity { OrderId = Guid.NewGuid().ToString("N"), ReceiveMan = "李四", ReceiveProvince = "浙江省", ReceiveCity = receiveCity, ReceiveCounty = "西湖区" };
        }

        /// <summary>
        /// 做 action，其间（任何线程上）弹出的“获取单号失败的面单”窗口都关掉；返回各窗口列出的原因
        /// </summary>
        private static List<string> CloseErrorForms(Action action)
        {
            var remarks = new List<string>();
            var closed = new HashSet<Form>();
            System.Threading.TimerCallback close = state =>
            {
                try
                {
                    foreach (var form in Application.OpenForms.OfType<FrmImportError>().Where(f => f.IsHandleCreated && closed.Add(f)).ToList())
                    {
                        remarks.AddRange(form.ErrorList.OfType<CustomerErrorEntity>().Select(e => e.Remark));
                        form.BeginInvoke(new Action(form.Close));
                    }
                }
                catch (InvalidOperationException)
                {
                    // 别的线程正在打开窗体：下一次再看
                }
            };
            using (new System.Threading.Timer(close, null, 100, 100))
            {
                action();
            }
            return remarks;
        }
        #endregion

        [Fact]
        public void ScanOrderId_LocalBillGetsNumberFromRangeAndKeepsIt()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            {
                BasePrintBillManager.ElecBillUrl = "http://127.0.0.1:" + port + "/api/ElecBill/GetWaybillNo";
                Synchronous.Synchronous.BeforeLogOn();
                string code = AddRange(2200000000100, 2200000000199);
                new BaseParameterManager(BillPrintHelper.DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName)
                    .SetParameter("System", "ElecAccount22", "System", JsonUtilities.FastToJson(new ElecUserAccount22Entity { CustomerCode = code, CustomerPassword = "pwd" }));
                string orderId = Guid.NewGuid().ToString("N");
                var db = BillPrintHelper.DbHelper;
                db.ExecuteNonQuery("INSERT INTO BasePrintBill (ORDER_ID, RECEIVE_MAN, RECEIVE_CITY, RECEIVE_COUNTY, PRINT_COUNT) VALUES (@OrderId, '李四', '杭州市', '西湖区', 0)", new[] { db.MakeParameter("OrderId", orderId) });

                var result = BasePrintBillManager.GetObjectByOrderIdBy22ElecBill(orderId);

                Assert.True(result.Status, result.StatusMessage);
                Assert.Equal("2200000000100", result.Data.BillCode);
                Assert.Equal("杭州 西湖", result.Data.PrintMark);
                var stored = new BasePrintBillManager(db).GetObjectByOrderId(orderId);
                Assert.Equal("2200000000100", stored.BillCode);
                Assert.Equal("杭州 西湖", stored.PrintMark);
                // 同一订单再扫：用已有的单号，不再取新号
                Assert.Equal("2200000000100", BasePrintBillManager.GetObjectByOrderIdBy22ElecBill(orderId).Data.BillCode);
                Assert.False(BasePrintBillManager.GetObjectByOrderIdBy22ElecBill("没有这个订单").Status);
            }
        }

        [Fact]
        public void BindElecBill_BillsWithoutOrderIdGoInBatchesOfTenAndAreStored()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            {
                BasePrintBillManager.ElecBillUrl = "http://127.0.0.1:" + port + "/api/ElecBill/GetWaybillNo";
                Synchronous.Synchronous.BeforeLogOn();
                string code = AddRange(2200000000300, 2200000000399);
                var db = BillPrintHelper.DbHelper;
                string mark = Guid.NewGuid().ToString("N");
                for (int i = 0; i < 12; i++)
                {
                    db.ExecuteNonQuery("INSERT INTO BasePrintBill (RECEIVE_MAN, RECEIVE_CITY, RECEIVE_COUNTY, REMARK, PRINT_COUNT) VALUES ('李四', '宁波市', '鄞州区', @Mark, 0)", new[] { db.MakeParameter("Mark", mark) });
                }
                var bills = new BasePrintBillManager(db).GetDataTable(new KeyValuePair<string, object>("REMARK", mark), 0, null).Rows.Cast<System.Data.DataRow>()
                    .Select(dr => new BasePrintBillEntity { Id = Convert.ToDecimal(dr["Id"]), ReceiveCity = "宁波市", ReceiveCounty = "鄞州区" }).ToList();

                var result = MinovioElecBillHelper.BindElecBillByCustomerId(bills, new ElecUserAccount22Entity { CustomerCode = code, CustomerPassword = "pwd" });

                Assert.Equal(12, result.Select(b => b.BillCode).Distinct().Count());
                Assert.Equal(12, ElecBillHelper.UpdateBillCodeAndBigPen(result));
                Assert.Equal(12L, db.ExecuteScalar("SELECT COUNT(DISTINCT BILL_CODE) FROM BasePrintBill WHERE REMARK = @Mark AND ORDER_ID IS NOT NULL AND PRINT_MARK = '宁波 鄞州'", new[] { db.MakeParameter("Mark", mark) }));
            }
        }

        [Fact]
        public void BatchGet_RangeExhaustedOrBadAccount_BillsWithoutNumberGoToErrorList()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            {
                BasePrintBillManager.ElecBillUrl = "http://127.0.0.1:" + port + "/api/ElecBill/GetWaybillNo";
                string code = AddRange(5882000000001, 5882000000001);
                var errors = new List<object>();
                var bills = new List<BasePrintBillEntity> { Bill("杭州市"), Bill(""), Bill("宁波市") };

                var result = BasePrintBillManager.BatchGet5882ElecBill(bills, new ElecUserAccount5882Entity { CustomerCode = code, CustomerPassword = "pwd" }, ref errors);

                Assert.Equal(new[] { "5882000000001" }, result.Select(b => b.BillCode));
                Assert.Equal(new[] { bills[1].OrderId, bills[2].OrderId }, errors.Cast<CustomerErrorEntity>().Select(e => e.Id));
                Assert.Contains("号段已用完", ((CustomerErrorEntity)errors[1]).Remark);

                errors.Clear();
                Assert.Null(BasePrintBillManager.BatchGet22ElecBill(bills, null, ref errors));
                Assert.Null(BasePrintBillManager.BatchGetKuaiBao77ElecBill(bills, new KuaiBaoElecUserInfoEntity { UserCode = code, UserMobile = "错" }, ref errors));
                Assert.Equal(new[] { "没有配置22电子面单账号", "客户编码或密码错误" }, errors.Cast<CustomerErrorEntity>().Select(e => e.Remark));
            }
        }

        [Fact]
        public void BindElecBill_FailedBatchOfTenDoesNotStopTheNextOneAndItsErrorsAreShown()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            {
                BasePrintBillManager.ElecBillUrl = "http://127.0.0.1:" + port + "/api/ElecBill/GetWaybillNo";
                Synchronous.Synchronous.BeforeLogOn();
                string code = AddRange(2200000000400, 2200000000499);
                // 第二批十张没有收件城市：整批没有单号，第三批照样取
                var bills = Enumerable.Range(0, 21).Select(i => Bill(i >= 10 && i < 20 ? "" : "宁波市")).ToList();
                List<BasePrintBillEntity> result = null;

                var remarks = CloseErrorForms(() => result = MinovioElecBillHelper.BindElecBillByCustomerId(bills, new ElecUserAccount22Entity { CustomerCode = code, CustomerPassword = "pwd" }));

                Assert.Equal(bills.Take(10).Concat(bills.Skip(20)).Select(b => b.OrderId), result.Select(b => b.OrderId));
                Assert.Equal(new[] { "订单号或收件城市为空的面单没有单号" }, remarks);
            }
        }

        [Fact]
        public void GetBillByMultiThread_BadAccountSaysNoNumberInsteadOfCrashing()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            using (var progressBar = new ProgressBar())
            {
                BasePrintBillManager.ElecBillUrl = "http://127.0.0.1:" + port + "/api/ElecBill/GetWaybillNo";
                Synchronous.Synchronous.BeforeLogOn();
                var account = new ElecUserAccount22Entity { CustomerCode = AddRange(2200000000500, 2200000000599), CustomerPassword = "错" };
                // 一批（2 张）与两批（11 张）：每批都被拒绝
                foreach (int count in new[] { 2, 11 })
                {
                    var bills = Enumerable.Range(0, count).Select(i => Bill("宁波市")).ToList();
                    List<BasePrintBillEntity> result = null;
                    List<string> messages = null;

                    var remarks = CloseErrorForms(() => messages = MessageBoxes.Answer(DialogResult.OK, () => result = ElecBillHelper.GetBillByMultiThread(bills, account, null, progressBar)));

                    Assert.Empty(result);
                    Assert.Equal(new[] { "当前没有获取到运单号,请联系示例物流调度！" }, messages);
                    Assert.Equal(Enumerable.Repeat("客户编码或密码错误", (count + 9) / 10), remarks);
                }
            }
        }
    }
}
