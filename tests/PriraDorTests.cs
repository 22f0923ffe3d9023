using System;
using System.IO;
using System.Linq;
using Chromium.Remote;
using DotNet.Utilities;
using PriraDor;
using Scan.Business;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 扫描客户端（PriraDor）：FrmMainScan 登记的 JS 函数，按页面的调用方式带值调用（本机替身服务器做扫描服务器与余额接口）
    /// </summary>
    public class PriraDorTests
    {
        #region 辅助
        /// <summary>
        /// 替身服务器的端口上准备本地库（例子的基础资料，清空扫描与历史），打开扫描主窗体
        /// </summary>
        private static FrmMainScan Open(int port)
        {
            // 程序里 BaseDirectory 以目录分隔符结尾，JsScanMainObject 把文件名直接接在后面；xunit 的测试 AppDomain 里没有，补上（Mono）
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            ScanBase.ScanServerUrl = "http://127.0.0.1:" + port + "/api/Scan/";
            ScanBase.SiteBalanceApiUrl = "http://127.0.0.1:" + port + "/API/BalanceScan/GetBalanceMoney";
            ScanBase.Start(new BaseUserInfo { Code = "0000000001", UserName = "扫描员", CompanyCode = "215000", CompanyName = "苏州网点" });
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "PriraDor", "example", "base-data.sql")))
            {
                folder = folder.Parent;
            }
            ScanBase.DbHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(folder.FullName, "PriraDor", "example", "base-data.sql"))
                + string.Concat(Enum.GetNames(typeof(UploadTypeEnum)).Select(t => "DELETE FROM Scan" + t + "; DELETE FROM His" + t + ";")) + "DELETE FROM ReceipientSet;");
            GlobalCache.Instance.Load();
            return new FrmMainScan();
        }

        /// <summary>
        /// 按名字调用页面的函数（布尔照传，其余作文字），返回显示用的文字
        /// </summary>
        private static string Call(FrmMainScan form, string name, params object[] values)
        {
            return form.GlobalObject.Invoke(FrmMainScan.JsObjectName + "." + name, values.Select(v => v is bool ? CfrV8Value.CreateBool((bool)v) : CfrV8Value.CreateString(v.ToString())).ToArray()).ToString();
        }

        private static int Count(string table)
        {
            return Convert.ToInt32(ScanBase.DbHelper.ExecuteScalar("SELECT COUNT(*) FROM " + table));
        }
        #endregion

        #region 设置、用户、下拉、余额
        [Fact]
        public void Settings_UserAndDropdowns()
        {
            using (var form = Open(TestPorts.FreePort()))
            {
                string www = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PriraDor", "www");
                Assert.Equal("true", Call(form, "SaveSetting", "COM3", "上海权衡", "4800", "0", "8", "1", "从右到左", "200.5"));
                Assert.Equal("port:COM3,equipmentType:上海权衡,baudRate:4800,parityPosition:0,dataPosition:8,stopPosition:1,dataFormat:从右到左,portTime:200.5", File.ReadAllText(Path.Combine(www, "Setting.txt")));
                Assert.Equal("true", Call(form, "SaveSetting"));
                Assert.StartsWith("port:COM1,equipmentType:上海权衡,baudRate:9600", File.ReadAllText(Path.Combine(www, "Setting.txt")));
                Assert.Equal("true", Call(form, "SaveTime", "18:30"));
                Assert.Equal("18:30", File.ReadAllText(Path.Combine(www, "UpdateTime.txt")));

                Assert.Equal("扫描员,苏州网点", Call(form, "GetUserName"));
                Assert.Equal("[{\"id\":\"1\",\"name\":\"普运\"},{\"id\":\"2\",\"name\":\"快运\"},{\"id\":\"3\",\"name\":\"代发\"}]", Call(form, "GetSelectValue", "GoodsType"));
                Assert.Contains("{\"id\":\"215001\",\"name\":\"苏州园区\"}", Call(form, "GetSelectValue", "Organizations"));
                Assert.Contains("\"R001\"", Call(form, "GetSelectValue", "RouteCode"));
                Assert.Equal("[{\"id\":\"215001\",\"name\":\"苏州园区\"}]", Call(form, "SelectArrival", "苏州"));
                Assert.Equal("undefined", Call(form, "GetSelectValue", "Nothing"));
                Assert.Equal("undefined", Call(form, "GetSelectValue"));
            }
        }

        [Fact]
        public void GetBalanceMoney_AnswersFromTheBalanceService()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            using (var form = Open(port))
            {
                var balance = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + Path.Combine(Stubs.StubServer.DataFolder, "SiteBalance.db"));
                balance.ExecuteNonQuery("INSERT OR REPLACE INTO SiteBalance (SiteCode, CenterCode, Money) VALUES ('215001', '215000', '88.60')");
                Assert.Equal("88.60", Call(form, "GetBalanceMoney", "215001"));
                Assert.Equal(string.Empty, Call(form, "GetBalanceMoney", "999999"));
                Assert.Equal(string.Empty, Call(form, "GetBalanceMoney"));
            }
        }
        #endregion

        #region 表格与上传
        [Fact]
        public void GridAndUpload_MoveScansToHistory()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            using (var form = Open(port))
            {
                Assert.Contains(",False,手持揽件,tablecount1", Call(form, "VerifyProcess", "1", "0000000001", "320500", "1.5", "0", false, "0", "1234567890123", false, "1", "2", "3", "C01", "示例客户"));
                Assert.Matches("^1pageCount\\[\\{\"ID\":\\d+,\"WAYBILLNO\":\"1234567890123\"", Call(form, "GetGridDataToPickUp"));

                Assert.Equal("[true, 1, 上传成功1条]", Call(form, "UploadData", "1"));
                Assert.Equal(0, Count("ScanPickUp"));
                string id = ScanBase.DbHelper.ExecuteScalar("SELECT ID FROM HisPickUp WHERE WAYBILLNO = '1234567890123' AND UPLOADTIME IS NOT NULL").ToString();
                var server = DbHelperFactory.GetHelper(CurrentDbType.SQLite, "Data Source=" + Path.Combine(Stubs.StubServer.DataFolder, "Scan.db"));
                Assert.Equal("1234567890123", server.ExecuteScalar("SELECT WaybillNo FROM ScanRecord WHERE Type = 'PickUp' AND OrgCode = '215000' AND ID = @ID", new[] { server.MakeParameter("ID", id) }));
                Assert.Contains("\"WAYBILLNO\":\"1234567890123\"", Call(form, "GetGridDataToPickUp", "4567", "2000-01-01", DateTime.Now.ToString("yyyy-MM-dd"), "1"));
                Assert.Equal("[]", Call(form, "GetGridDataToPickUp", "999", "", "", "1"));

                // 扫描时勾了随即上传的直接进历史
                Assert.Contains(",True,手持揽件,tablecount0", Call(form, "VerifyProcess", "1", "0000000001", "320500", "1", "0", true, "0", "1234567890124", false, "0", "0", "0", "", ""));
                Assert.Equal("true", Call(form, "UploadAgain", "1", id));
                Assert.Equal("true", Call(form, "DeleteHisData", "1", id));
                Assert.Equal(1, Count("HisPickUp"));
            }
        }

        [Fact]
        public void Upload_ErrorPaths()
        {
            using (var form = Open(TestPorts.FreePort()))
            {
                Call(form, "VerifySend", "1", "310000", "1", "0", false, "3234567890123", "0", "0", "0", "0");
                // 扫描服务器不通：失败，扫描留在扫描表
                Assert.StartsWith("[false, 0, 上传失败", Call(form, "UploadData", "2"));
                Assert.Equal(1, Count("ScanLoad"));
                Assert.Equal("[true, 0, 没有要上传的数据]", Call(form, "UploadData", "3"));
                Assert.Equal("false", Call(form, "UploadAgain", "2", "12345"));
                Assert.Equal("false", Call(form, "DeleteHisData", "2", "12345"));
                // 不认识的类型代码
                Assert.Equal("[undefined, undefined, undefined]", Call(form, "UploadData", "99"));
                Assert.Equal("false", Call(form, "UploadAgain", "99", "1"));
                Assert.Equal("false", Call(form, "DeleteHisData", "99", "1"));
                // 没有参数
                Assert.Equal("undefined", Call(form, "VerifySend"));
                Assert.Equal("undefined", Call(form, "VerifyStore"));
                Assert.Equal("undefined", Call(form, "SelectArrival"));
                Assert.Equal(1, Count("ScanLoad"));
            }
        }
        #endregion

        #region 扫描页面
        [Theory]
        [InlineData("VerifyProcess", "DeleteProcess", "ScanPickUp", new object[] { "1", "0000000001", "320500", "1", "0", false, "0", "1234567890123", false, "0", "0", "0", "C01", "示例客户" })]
        [InlineData("VerifyPickUpSale", "DeletePickUpSale", "ScanPickUpSale", new object[] { "1", "0000000001", "320500", "1", "0", false, "0", "1234567890123", false, "0", "0", "0", "13800000001", "13900000002" })]
        [InlineData("VerifySend", "DeleteSend", "ScanLoad", new object[] { "1", "310000", "1", "0", false, "1234567890123001", "0", "0", "0", "0" })]
        [InlineData("VerifyBagSend", "DeleteBagSend", "ScanBagSend", new object[] { "1", "310000", "1234567890123", "1234567890186", "0" })]
        [InlineData("VerifyAirBagSend", "DeleteAirBagSend", "ScanAirBagSend", new object[] { "1", "R001", "1234567890186", "1234567890123", "R001", "100000", "0" })]
        [InlineData("VerifyLoadSend", "DeleteLoadSend", "ScanLoadSend", new object[] { "1", "310000", "1234567890123", "QF001" })]
        [InlineData("VerifyArrival", "DeleteArrival", "ScanUnload", new object[] { "1", "苏州园区", "1", "0", false, "1234567890123", "0", "0", "0", "0" })]
        [InlineData("VerifyAirWeigh", "DeleteAirWeigh", "ScanAviationUnload", new object[] { "1", "北京中心", "1", "0", false, "1234567890123", "0", "0", "0" })]
        [InlineData("VerifyDisPatch", "DeleteDisPatch", "ScanDelivery", new object[] { "1", "0000000001", "1", "0", false, "1234567890123", "0", "0", "0", "0" })]
        [InlineData("VerifySign", "DeleteSign", "ScanSignature", new object[] { "1", "0000000001", "本人", "1234567890123", "" })]
        [InlineData("VerifyDetain", "DeleteDetain", "ScanStay", new object[] { "1", "客户不在", "1", "0", false, "1234567890123", "0", "0", "0" })]
        [InlineData("VerifyProblem", "DeleteProblem", "ScanIssue", new object[] { "1", "01", "1", "0", "/tmp/a.jpg", "1234567890123", "0", "0", "0", false })]
        [InlineData("VerifyStore", "DeleteStore", "ScanStore", new object[] { "0000000001", "S01", "13800000001", "1234567890123" })]
        public void ScanPage_SavesCountsAndDeletes(string verify, string delete, string table, object[] values)
        {
            using (var form = Open(TestPorts.FreePort()))
            {
                string reply = Call(form, verify, values);
                Assert.StartsWith("usercode扫描员,orgcode苏州网点,inserttime" + DateTime.Now.ToString("yyyy-MM-dd"), reply);
                Assert.EndsWith(",tablecount1", reply);
                Assert.Equal("1234567890123", ScanBase.DbHelper.ExecuteScalar("SELECT WAYBILLNO FROM " + table));
                string id = ScanBase.DbHelper.ExecuteScalar("SELECT ID FROM " + table).ToString();
                Assert.Equal("true", Call(form, delete, id));
                Assert.Equal(0, Count(table));
                Assert.NotEqual("true", Call(form, delete, id));
            }
        }

        [Fact]
        public void ReceipientSet_SavesListsAndDeletes()
        {
            using (var form = Open(TestPorts.FreePort()))
            {
                Assert.Equal("签收人不能为空!", Call(form, "VerifyReceipientSet", "", "1"));
                Assert.EndsWith(",False,签收人设置", Call(form, "VerifyReceipientSet", "门卫", "2"));
                Assert.EndsWith(",False,签收人设置", Call(form, "VerifyReceipientSet", "本人", "1"));
                Assert.Equal("[{\"id\":\"本人\",\"name\":\"本人\"},{\"id\":\"门卫\",\"name\":\"门卫\"}]", Call(form, "GetSelectValue", "Receipients"));
                string list = Call(form, "SelectReceipientSet");
                Assert.Contains("\"NAME\":\"门卫\",\"PRINTCODE\":2,\"ORGNAME\":\"苏州网点\"", list);
                string id = ScanBase.DbHelper.ExecuteScalar("SELECT ID FROM ReceipientSet WHERE NAME = '门卫'").ToString();
                Assert.Equal("true", Call(form, "DeleteReceipientSet", id));
                Assert.DoesNotContain("门卫", Call(form, "SelectReceipientSet"));
            }
        }
        #endregion

        #region 规则
        [Fact]
        public void BarcodeRuleAndBagTag()
        {
            using (var form = Open(TestPorts.FreePort()))
            {
                Assert.Equal("10", BarcodeRuleBLL.checkHandCode("1234567890123"));
                Assert.Equal("11", BarcodeRuleBLL.checkHandCode("1234567890123001"));
                Assert.Equal("20", BarcodeRuleBLL.checkHandCode("912345678901"));
                Assert.Equal(string.Empty, BarcodeRuleBLL.checkHandCode("12345"));
                Assert.Equal("不允许扫袋号!", Call(form, "VerifyDisPatch", "1", "0000000001", "1", "0", false, "912345678901", "0", "0", "0", "0"));
                Assert.Equal("无效的运单编号或子单编号或袋号!", Call(form, "VerifySign", "1", "0000000001", "本人", "ABC", ""));

                Assert.Equal(1234567890186, EPackHelper.GetSignCodeBySplit(12345678901));
                Assert.Equal("非法的电子包牌!", Call(form, "VerifyBagSend", "1", "310000", "1234567890123", "1234567890100", "0"));
                Assert.Equal("非法的电子包牌!", Call(form, "VerifyBagSend", "1", "310000", "1234567890123", "12345678901866", "0"));
                Assert.Equal("非法的电子包牌!", Call(form, "VerifyAirBagSend", "1", "R001", "1234567890100", "1234567890123", "R001", "100000", "0"));
                Assert.EndsWith("tablecount1", Call(form, "VerifyBagSend", "1", "310000", "1234567890123", "1234567890186ABCDEFGHIJ", "0"));
                Assert.Equal("1234567890186", ScanBase.DbHelper.ExecuteScalar("SELECT CONTAINERNO FROM ScanBagSend"));
                Assert.EndsWith("tablecount2", Call(form, "VerifyBagSend", "1", "310000", "1234567890123", "B0001", "0"));
            }
        }

        [Fact]
        public void ScanSlotShortcuts()
        {
            using (var form = Open(TestPorts.FreePort()))
            {
                Assert.Equal("二00320500,", Call(form, "VerifyProcess", "1", "", "", "0", "0", false, "0", "320500", false, "0", "0", "0", "", ""));
                Assert.Equal("目的地输入有误!", Call(form, "VerifyPickUpSale", "1", "", "", "0", "0", false, "0", "999999", false, "0", "0", "0", "", ""));
                Assert.Equal("一000000000002,", Call(form, "VerifyProcess", "1", "", "", "0", "0", false, "0", "0000000002", false, "0", "0", "0", "", ""));
                Assert.Equal("一7700000000005,", Call(form, "VerifyProcess", "1", "0000000001", "", "0", "0", false, "0", "7700000000005", true, "0", "0", "0", "", ""));
                Assert.Equal("一00215001,", Call(form, "VerifySend", "1", "", "0", "0", false, "215001", "0", "0", "0", "0"));
                Assert.Equal("下一站输入有误!", Call(form, "VerifySend", "1", "310000", "0", "0", false, "999999", "0", "0", "0", "0"));
                Assert.Equal("一00215001,", Call(form, "VerifyBagSend", "1", "", "215001", "", "0"));
                Assert.Equal("一00215001,", Call(form, "VerifyLoadSend", "1", "310000", "215001", ""));
                Assert.Equal("下一站输入有误!", Call(form, "VerifyLoadSend", "1", "310000", "999999", ""));
                Assert.Equal("一00215001|苏州园区,", Call(form, "VerifyArrival", "1", "", "0", "0", false, "215001", "0", "0", "0", "0"));
                Assert.Equal("一00310000,", Call(form, "VerifyAirWeigh", "1", "", "0", "0", false, "310000", "0", "0", "0"));
                Assert.Equal("上一站数据无效!", Call(form, "VerifyAirWeigh", "1", "北京中心", "0", "0", false, "999999", "0", "0", "0"));
                Assert.Equal("一000000000001,", Call(form, "VerifyDisPatch", "1", "", "0", "0", false, "0000000001", "0", "0", "0", "0"));
                Assert.Equal("派件员输入有误!", Call(form, "VerifySign", "1", "", "", "0000000009", ""));
                Assert.Equal(0, Enum.GetNames(typeof(UploadTypeEnum)).Sum(t => Count("Scan" + t)));
            }
        }

        [Fact]
        public void ValidationMessages()
        {
            using (var form = Open(TestPorts.FreePort()))
            {
                Assert.Equal("没有指定收件员!", Call(form, "VerifyProcess", "1", "", "", "0", "0", false, "0", "1234567890123", false, "0", "0", "0", "", ""));
                Assert.Equal("重量不能小于0!", Call(form, "VerifySend", "1", "310000", "-1", "0", false, "1234567890123", "0", "0", "0", "0"));
                Assert.Equal("请输入袋号!", Call(form, "VerifyBagSend", "1", "310000", "1234567890123", "", "0"));
                Assert.Equal("路由号输入有误!", Call(form, "VerifyAirBagSend", "1", "R999", "1234567890186", "1234567890123", "R001", "100000", "0"));
                Assert.Equal("请输入铅封号!", Call(form, "VerifyLoadSend", "1", "310000", "1234567890123", ""));
                Assert.Equal("没有指定签收人!", Call(form, "VerifySign", "1", "0000000001", "", "1234567890123", ""));
                Assert.Equal("留仓说明超长，输入请小于200个字符!", Call(form, "VerifyDetain", "1", new string('长', 201), "1", "0", false, "1234567890123", "0", "0", "0"));
                Assert.Equal("问题类型不能为空!", Call(form, "VerifyProblem", "1", "", "1", "0", "", "1234567890123", "0", "0", "0", false));
                Assert.Equal("客户手机不能为空!", Call(form, "VerifyStore", "0000000001", "S01", "", "1234567890123"));
                // 同一单号第二次问题件扫描：count2；门店异常回答的是门店表的条数
                Call(form, "VerifyProblem", "1", "01", "1", "0", "", "1234567890123", "0", "0", "0", false);
                Assert.EndsWith(",count2,imageID,tablecount2", Call(form, "VerifyProblem", "1", "01", "1", "0", "", "1234567890123", "0", "0", "0", false));
                Assert.EndsWith(",count0,tablecount1", Call(form, "VerifyStore", "0000000001", "S01", "13800000001", "1234567890123"));
            }
        }
        #endregion
    }
}
