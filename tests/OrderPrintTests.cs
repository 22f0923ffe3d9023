using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 订单平台的订单：订单调度（FrmPrintOrderData）、取件码面单（FrmPrintCodeList）、云打印（FrmCloudPrint）
    /// </summary>
    public class OrderPrintTests
    {
        #region 辅助
        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// 登录用户；订单平台里放一张没有单号的订单（订单号 O+key、取件码 P+key、业务员编号 U+key、网点编号 C+key、运单号 B+key 的订单另放一张）
        /// </summary>
        private static string AddOrder(string key, string billCode, string mobile)
        {
            Synchronous.Synchronous.BeforeLogOn();
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = "1", Code = "U" + key, RealName = "测试", CompanyCode = "S001", CompanyName = "苏州网点" };
            MINOVIO.Order.SDK.OrderUtilities.GetObjectByOrderId(string.Empty);
            var order = DbHelperFactory.GetHelper(CurrentDbType.SQLite, MINOVIO.Order.SDK.Config.DbConnection);
            string orderId = (billCode == null ? "O" : "OB") + key;
            order.ExecuteNonQuery("INSERT INTO OrderInfo (OrderId, BillCode, PrintMark, RecName, RecMobile, RecProv, RecCity, RecArea, RecAddress, SendName, SendMobile, GoodsType, Pieces, AssignManCode, PrintCode, CompanyCode) VALUES (@OrderId, @BillCode, @PrintMark, '李四', '13111111111', '浙江省', '杭州市', '西湖区', '文三路1号', '张三', @Mobile, '文件', '1', @UserCode, @PrintCode, @CompanyCode)",
                new[] { order.MakeParameter("OrderId", orderId), order.MakeParameter("BillCode", billCode), order.MakeParameter("PrintMark", billCode == null ? null : "杭州 西湖"), order.MakeParameter("Mobile", mobile),
                    order.MakeParameter("UserCode", "U" + key), order.MakeParameter("PrintCode", "P" + orderId), order.MakeParameter("CompanyCode", "C" + key) });
            return orderId;
        }

        /// <summary>
        /// 订单调度里按查询类型查，返回提示与表格里的订单号
        /// </summary>
        private static Tuple<string, string[]> Query(FrmPrintOrderData form, GetOrderType type, string content)
        {
            Get<ComboBoxEdit>(form, "cmbQueryType").SelectedIndex = Array.IndexOf(Enum.GetValues(typeof(GetOrderType)), type);
            Get<TextEdit>(form, "txtQueryContent").Text = content;
            var messages = MessageBoxes.Answer(DialogResult.OK, () => Call(form, "btnQuery_Click", null, EventArgs.Empty));
            var gridView = Get<GridView>(form, "gridView");
            return Tuple.Create(messages.SingleOrDefault(), Enumerable.Range(0, gridView.RowCount).Select(i => gridView.GetRowCellValue(i, "OrderId").ToString()).ToArray());
        }

        private static string[] Printed()
        {
            return Directory.Exists(GridppReport.OutputFolder) ? Directory.GetFiles(GridppReport.OutputFolder, "*-打印.txt") : new string[0];
        }
        #endregion

        [Fact]
        public void OrderDispatch_FindsOrdersByEachQueryTypeAndPrintsTickedOnesAsLocalBills()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            using (var form = new FrmPrintOrderData())
            {
                string key = Guid.NewGuid().ToString("N").Substring(0, 8);
                string mobile = "139" + (Math.Abs(key.GetHashCode()) % 100000000).ToString("D8");
                string withoutCode = AddOrder(key, null, mobile);
                string withCode = AddOrder(key, "B" + key, mobile);
                BasePrintBillManager.ElecBillUrl = "http://127.0.0.1:" + port + "/api/ElecBill/GetWaybillNo";
                var stub = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + Path.Combine(Stubs.StubServer.DataFolder, "ElecBill.db"));
                stub.ExecuteNonQuery("DELETE FROM ElecBillNo WHERE CAST(BillCode AS INTEGER) BETWEEN 2300000000001 AND 2300000000009; DELETE FROM ElecBillRange WHERE StartNo <= 2300000000009 AND EndNo >= 2300000000001");
                stub.ExecuteNonQuery("INSERT INTO ElecBillRange (Code, Password, StartNo, EndNo, NextNo) VALUES (@Code, 'pwd', 2300000000001, 2300000000009, 2300000000001)", new[] { stub.MakeParameter("Code", key) });
                var parameters = new BaseParameterManager(BillPrintHelper.DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
                parameters.SetParameter("System", "ElecAccount22", "System", JsonUtilities.FastToJson(new ElecUserAccount22Entity { CustomerCode = key, CustomerPassword = "pwd" }));
                parameters.SetParameter("System", "DefaultElecAccount", "System", string.Empty);
                form.Show();

                Assert.Equal(new[] { withoutCode, withCode }, Query(form, GetOrderType.CompanyCode, "C" + key).Item2);
                Assert.Equal(new[] { withoutCode, withCode }, Query(form, GetOrderType.SendMobile, mobile).Item2);
                Assert.Equal(new[] { withoutCode, withCode }, Query(form, GetOrderType.UserCode, "U" + key).Item2);
                Assert.Equal(new[] { withCode }, Query(form, GetOrderType.BillCode, "B" + key).Item2);
                Assert.Equal(new[] { withCode }, Query(form, GetOrderType.PrintCode, "P" + withCode).Item2);
                Assert.Equal(new[] { withoutCode, withCode }, Query(form, GetOrderType.OrderId, withoutCode + "," + withCode).Item2);
                var before = Printed();
                DevGridViewUtilities.CheckAll(Get<GridView>(form, "gridView"));

                var messages = MessageBoxes.Answer(DialogResult.Yes, () => Call(form, "Print", false));

                Assert.Equal(new[] { "有1条面单未获取单号，确定获取22号段的电子面单后打印吗？", "共获取运单号1条" }, messages);
                string text = File.ReadAllText(Printed().Except(before).Single());
                Assert.Contains("单号：2300000000001", text);
                Assert.Contains("单号：B" + key, text);
                Assert.Contains("大头笔：杭州 西湖", text);
                var stored = new BasePrintBillManager(BillPrintHelper.DbHelper).GetObjectByOrderId(withoutCode);
                Assert.Equal("2300000000001", stored.BillCode);
                Assert.Equal(1, stored.PrintCount);
                Assert.Equal("2300000000001", Get<GridView>(form, "gridView").GetRowCellValue(0, "BillCode"));
            }
        }

        [Fact]
        public void PrintCodeList_ListsTheUsersOrdersWithPrintCodeAndPrintsEachCodeWithItsQrCode()
        {
            string key = Guid.NewGuid().ToString("N").Substring(0, 8);
            string first = AddOrder(key, null, "13900000000");
            string second = AddOrder(key, "B" + key, "13900000000");
            using (var form = new FrmPrintCodeList())
            {
                form.Show();
                var gridView = Get<GridView>(form, "gridView");
                Assert.Equal(new[] { "P" + first, "P" + second }, Enumerable.Range(0, gridView.RowCount).Select(i => gridView.GetRowCellValue(i, "PrintCode")).ToArray());
                Assert.Equal(new[] { "请勾选要打印的取件码" }, MessageBoxes.Answer(DialogResult.OK, () => Call(form, "Print", false)));
                var before = Printed();

                DevGridViewUtilities.CheckAll(gridView);
                Call(form, "Print", false);

                string text = File.ReadAllText(Printed().Except(before).Single());
                foreach (string printCode in new[] { "P" + first, "P" + second })
                {
                    Assert.Contains("取件码：" + printCode + "\n", text.Replace("\r", ""));
                    Assert.Contains("取件码二维码：" + Path.Combine(Application.StartupPath, "PrintCodeQrCode", printCode + ".png"), text);
                    Assert.True(File.Exists(Path.Combine(Application.StartupPath, "PrintCodeQrCode", printCode + ".png")));
                }
            }
        }

        /// <summary>
        /// 云打印设置（JSON 存在本地参数表）
        /// </summary>
        private static void SetCloudPrint(bool isOn, params string[] userCodes)
        {
            var config = new BaseCloudPrintConfigEntity { IsOn = isOn, Interval = 3600, Printer = "云打印机" };
            config.UserCode.AddRange(userCodes);
            BillPrintHelper.SetCloudPrintConfig(JsonUtilities.FastToJson(config));
        }

        private static string[] Column(object form, string column)
        {
            var gridView = Get<GridView>(form, "gridView");
            return Enumerable.Range(0, gridView.RowCount).Select(i => gridView.GetRowCellValue(i, column).ToString()).ToArray();
        }

        [Fact]
        public void CloudPrint_PrintsTheOrdersWaitingForTheUserAndItsUserCodesWithTheSetPrinterAndMarksThem()
        {
            string otherKey = Guid.NewGuid().ToString("N").Substring(0, 8), listedKey = Guid.NewGuid().ToString("N").Substring(0, 8), key = Guid.NewGuid().ToString("N").Substring(0, 8);
            AddOrder(otherKey, "B" + otherKey, "13900000000");
            string listed = AddOrder(listedKey, "B" + listedKey, "13900000000");
            string mine = AddOrder(key, "B" + key, "13900000000");
            SetCloudPrint(true, "U" + listedKey);
            try
            {
                using (var form = new FrmCloudPrint())
                {
                    var before = Printed();
                    form.Show();
                    Assert.Equal(new[] { listed, mine }, Column(form, "订单号"));
                    Assert.Equal(new[] { "等待打印", "等待打印" }, Column(form, "状态"));
                    Assert.Empty(Printed().Except(before));

                    Call(form, "btnPrint_Click", null, EventArgs.Empty);

                    string text = File.ReadAllText(Printed().Except(before).Single());
                    Assert.StartsWith("打印，打印机：云打印机，2 条记录", text);
                    Assert.Contains("单号：B" + listedKey, text);
                    Assert.Contains("单号：B" + key, text);
                    Assert.Equal(new[] { "已打印", "已打印" }, Column(form, "状态"));
                    Assert.Empty(MINOVIO.Order.SDK.OrderUtilities.GetWaitPrintOrderList(null, new List<string> { "U" + key, "U" + listedKey }).Data);
                }
            }
            finally
            {
                SetCloudPrint(false);
            }
        }

        [Fact]
        public void CloudPrint_OffSaysSoAndFetchesNothing()
        {
            AddOrder(Guid.NewGuid().ToString("N").Substring(0, 8), "B1", "13900000000");
            SetCloudPrint(false);
            using (var form = new FrmCloudPrint())
            {
                form.Show();
                Assert.Equal("云打印没有开启，请在系统设置的云打印里开启", Get<LabelControl>(form, "lblStatus").Text);
                Assert.Empty(Column(form, "订单号"));
            }
        }

        [Fact]
        public void OrderDispatch_UnknownQueryTypeOrNothingFoundIsSaid()
        {
            using (var form = new FrmPrintOrderData())
            {
                string orderId = AddOrder(Guid.NewGuid().ToString("N").Substring(0, 8), null, "13900000000");
                form.Show();
                Assert.Equal("不能按客户编号查询订单", Query(form, GetOrderType.CustomerCode, "K1").Item1);
                Assert.Equal("没有订单号为NOSUCH的订单", Query(form, GetOrderType.OrderId, "NOSUCH").Item1);
                Assert.Empty(Query(form, GetOrderType.OrderId, "NOSUCH").Item2);
                Assert.Null(Query(form, GetOrderType.OrderId, orderId).Item1);
            }
        }
    }
}
