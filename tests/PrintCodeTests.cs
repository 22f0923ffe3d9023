using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 取件码打印（FrmPrintBillByPrintCodeAndPay）：输入费用、取件码、付款码，按取件码取订单平台的订单与电子面单单号，
    /// 付款（本机支付替身回答未付款），付款成功后打印
    /// </summary>
    public class PrintCodeTests
    {
        #region 辅助
        /// <summary>
        /// 替身服务器、22 号段账号与号段、订单平台里一张带取件码的订单，返回取件码
        /// </summary>
        private static string Prepare(int port, long startNo)
        {
            BasePrintBillManager.ElecBillUrl = "http://127.0.0.1:" + port + "/api/ElecBill/GetWaybillNo";
            JinZhuPayUtilities.PayUrl = "http://127.0.0.1:" + port + "/jztmicropay/jsgdjspay.htm";
            Synchronous.Synchronous.BeforeLogOn();
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = "1", Code = "u1", RealName = "测试", CompanyCode = "S001", CompanyName = "苏州网点" };
            string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var stub = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + Path.Combine(Stubs.StubServer.DataFolder, "ElecBill.db"));
            stub.ExecuteNonQuery("DELETE FROM ElecBillNo WHERE CAST(BillCode AS INTEGER) BETWEEN @StartNo AND @StartNo + 9; DELETE FROM ElecBillRange WHERE StartNo <= @StartNo + 9 AND EndNo >= @StartNo", new[] { stub.MakeParameter("StartNo", startNo) });
            stub.ExecuteNonQuery("INSERT INTO ElecBillRange (Code, Password, StartNo, EndNo, NextNo) VALUES (@Code, 'pwd', @StartNo, @StartNo + 9, @StartNo)", new[] { stub.MakeParameter("Code", code), stub.MakeParameter("StartNo", startNo) });
            var parameters = new BaseParameterManager(BillPrintHelper.DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
            parameters.SetParameter("System", "ElecAccount22", "System", JsonUtilities.FastToJson(new ElecUserAccount22Entity { CustomerCode = code, CustomerPassword = "pwd" }));
            parameters.SetParameter("System", "DefaultElecAccount", "System", string.Empty);
            MINOVIO.Order.SDK.OrderUtilities.GetOrderListByPrintCode(null, new List<string> { code });
            var order = DbHelperFactory.GetHelper(CurrentDbType.SQLite, MINOVIO.Order.SDK.Config.DbConnection);
            order.ExecuteNonQuery("INSERT INTO OrderInfo (OrderId, RecName, RecMobile, RecProv, RecCity, RecArea, RecAddress, SendName, SendMobile, GoodsType, Pieces, PrintCode) VALUES (@OrderId, '李四', '13111111111', '浙江省', '杭州市', '西湖区', '文三路1号', '张三', '13222222222', '文件', '1', @PrintCode)",
                new[] { order.MakeParameter("OrderId", "O" + code), order.MakeParameter("PrintCode", code) });
            return code;
        }

        /// <summary>
        /// 在窗体上输入费用、条码号、付款码后按回车，返回状态栏的文字
        /// </summary>
        private static string Enter(FrmPrintBillByPrintCodeAndPay form, string fee, string printCode, string authCode)
        {
            form.txtTranFee.Text = fee;
            form.txtPrintCode.Text = printCode;
            form.txtPayAuthCode.Text = authCode;
            typeof(FrmPrintBillByPrintCodeAndPay).GetMethod("txtPayAuthCode_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyPressEventArgs('\r') });
            return ((LabelControl)typeof(FrmPrintBillByPrintCodeAndPay).GetField("lblStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
        }

        private static string[] Printed()
        {
            return Directory.Exists(GridppReport.OutputFolder) ? Directory.GetFiles(GridppReport.OutputFolder, "*-打印.txt") : new string[0];
        }
        #endregion

        [Fact]
        public void PrintCode_LooksUpOrderGetsNumberAndPrintsOnlyWhenPaid()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            using (var form = new FrmPrintBillByPrintCodeAndPay())
            {
                string printCode = Prepare(port, 2200000000500);
                form.Show();
                var before = Printed();

                string status = Enter(form, "12.5", printCode, "28760001");

                Assert.Contains("402", status);
                Assert.Equal("2200000000500", form.txtBillCode.Text);
                Assert.Equal("O" + printCode, form.txtOrderNumber.Text);
                Assert.Empty(Printed().Except(before));

                Stubs.PayService.SetPaid("28760002");
                Enter(form, "12.5", printCode, "28760002");

                string text = File.ReadAllText(Printed().Except(before).Single());
                Assert.Contains("txbBillCode：2200000000500", text);
                Assert.Contains("PrintCode：" + printCode, text);
                Assert.Contains("txbReceiveAddress：浙江省杭州市西湖区文三路1号", text);
                Assert.Contains("SendSite：苏州网点(S001)", text);
                var stored = new BasePrintBillManager(BillPrintHelper.DbHelper).GetObjectByOrderId("O" + printCode);
                Assert.Equal("杭州 西湖", stored.PrintMark);
                Assert.Equal(((int)PrintStatusEnum.AlreadyPrinted).ToString(), stored.PrintStatus);
            }
        }

        [Fact]
        public void PrintCode_NoFeeUnknownCodeOrAccountTypeWithoutPrintCodeLookupAreRefused()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            {
                string printCode = Prepare(port, 2200000000600);
                using (var form = new FrmPrintBillByPrintCodeAndPay())
                {
                    form.Show();
                    Assert.Equal("请输入费用", Enter(form, "", printCode, "1"));
                    Assert.Equal("没有取件码为NOSUCHCODE的订单", Enter(form, "5", "NOSUCHCODE", "1"));
                    Assert.Equal(string.Empty, form.txtBillCode.Text);
                }
                var parameters = new BaseParameterManager(BillPrintHelper.DbHelper, BaseSystemInfo.UserInfo, BaseParameterEntity.TableName);
                parameters.SetParameter("System", "DefaultElecAccount", "System", ElecAccountType.Elec118.ToDescription());
                try
                {
                    using (var form = new FrmPrintBillByPrintCodeAndPay())
                    {
                        form.Show();
                        Assert.Equal("请选择电子面单账号后再打印", Enter(form, "5", printCode, "1"));
                    }
                }
                finally
                {
                    parameters.SetParameter("System", "DefaultElecAccount", "System", string.Empty);
                }
                parameters.SetParameter("System", "ElecAccount22", "System", string.Empty);
                Assert.Equal("没有配置22电子面单账号", BasePrintBillManager.GetObjectByPrintCodeBy22ElecBill(printCode, null, null).StatusMessage);
            }
        }
    }
}
