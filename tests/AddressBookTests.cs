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
using MINOVIO.Order.SDK;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.UserControl;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 地址簿（常用发件人、收件人：FrmSendManData、FrmReceiveManData，本地表 PRINT_USER）与系统设置
    /// （FrmSystemSetting：UCPrintSetting、UCMessageRemind；FrmSetDefaultInfoByAddBill）
    /// </summary>
    public class AddressBookTests
    {
        #region 辅助方法
        internal static FieldInfo FindField(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return field;
                }
            }
            return null;
        }

        internal static T Get<T>(object target, string name)
        {
            return (T)FindField(target.GetType(), name).GetValue(target);
        }

        internal static void Click(object target, string handler)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null)
                {
                    method.Invoke(target, new object[] { null, method.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null });
                    return;
                }
            }
        }

        /// <summary>
        /// 做 action，其间程序弹出的提示框都以 answer 回答；返回提示的文字
        /// </summary>
        internal static List<string> AnswerMessageBoxes(DialogResult answer, Action action)
        {
            return MessageBoxes.Answer(answer, action);
        }

        /// <summary>
        /// 登录后的用户与用户中心库（本地库）
        /// </summary>
        private static void LogOn()
        {
            Synchronous.Synchronous.BeforeLogOn();
            string code = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = code, Code = code, UserName = code, RealName = code };
            BaseSystemInfo.UserCenterDbType = CurrentDbType.SQLite;
            BaseSystemInfo.UserCenterReadDbConnection = MINOVIO.PrintMan.Utilities.Config.BillPrintConnectionString;
        }

        private static List<PrintUserEntity> Find(string name)
        {
            return new BaseUserAddressManager(BillPrintHelper.DbHelper).GetList<PrintUserEntity>(new KeyValuePair<string, object>(PrintUserEntity.FieldRealname, name));
        }
        #endregion

        [Fact]
        public void AddressBook_AddEditDeleteInTheForm()
        {
            LogOn();
            string name = "张" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var form = new FrmSendManData())
            {
                form.Show();
                Get<TextEdit>(form, "txtRealname").Text = name;
                Get<TextEdit>(form, "txtMobile").Text = "13812345678";
                Get<TextEdit>(form, "txtCounty").Text = "吴中区";
                Get<CheckEdit>(form, "ckIsDefault").Checked = true;
                Assert.Equal(new[] { "保存成功" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSave_Click")));

                var saved = Find(name).Single();
                Assert.Equal("1", saved.Issendorreceive);
                Assert.Equal("1", saved.IsDefault);
                // 默认的发件人排在最前
                var gridView = Get<GridView>(form, "gridView");
                gridView.FocusedRowHandle = Enumerable.Range(0, gridView.RowCount).First(i => (string)gridView.GetRowCellValue(i, "姓名") == name);
                Click(form, "gridView_RowClick");
                Assert.Equal("吴中区", Get<TextEdit>(form, "txtCounty").Text);
                Get<TextEdit>(form, "txtAddress").Text = "东吴北路 88 号";
                AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSave_Click"));
                Assert.Equal("东吴北路 88 号", Find(name).Single().Address);

                gridView.FocusedRowHandle = Enumerable.Range(0, gridView.RowCount).First(i => (string)gridView.GetRowCellValue(i, "姓名") == name);
                Click(form, "gridView_RowClick");
                AnswerMessageBoxes(DialogResult.Yes, () => Click(form, "btnDelete_Click"));
                Assert.Empty(Find(name));
            }
        }

        [Fact]
        public void AddressBook_ReceiversAreListedApartAndMissingFieldsAreRefused()
        {
            LogOn();
            string name = "李" + Guid.NewGuid().ToString("N").Substring(0, 6);
            new BaseUserAddressManager(BillPrintHelper.DbHelper).Add(new PrintUserEntity { Realname = name, Mobile = "13987654321", IsDefault = "0", Issendorreceive = "1" }, true);
            using (var form = new FrmReceiveManData())
            {
                form.Show();
                var gridView = Get<GridView>(form, "gridView");
                Assert.DoesNotContain(name, Enumerable.Range(0, gridView.RowCount).Select(i => (string)gridView.GetRowCellValue(i, "姓名")));

                Assert.Equal(new[] { "请输入姓名" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSave_Click")));
                Get<TextEdit>(form, "txtRealname").Text = name;
                Assert.Equal(new[] { "请输入手机" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSave_Click")));
                Assert.Equal(new[] { "请先在列表里选择要删除的记录" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnDelete_Click")));
                Assert.Single(Find(name));
            }
        }

        [Fact]
        public void AddressBook_BillSavesOnlyTickedContactsOnce()
        {
            LogOn();
            string sender = "王" + Guid.NewGuid().ToString("N").Substring(0, 6), receiver = "赵" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var bill = new BasePrintBillEntity { SendMan = sender, SendMobile = "13811112222", ReceiveMan = receiver, ReceiveMobile = "13933334444" };
            var manager = new BaseUserAddressManager(BillPrintHelper.DbHelper);
            manager.AddObject(bill, true, false);
            manager.AddObject(bill, true, false);

            Assert.Equal("1", Find(sender).Single().Issendorreceive);
            Assert.Empty(Find(receiver));
        }

        [Fact]
        public void SystemSetting_SavesLocallyAndToUserCentreAndSyncsBack()
        {
            LogOn();
            using (var form = new FrmSystemSetting())
            {
                form.Show();
                var printSetting = Get<UCPrintSetting>(form, "ucPrintSetting");
                Get<ToggleSwitch>(printSetting, "tsPrintWeight").IsOn = true;
                Get<ToggleSwitch>(printSetting, "tsPrintVerticalBillCode").IsOn = true;
                Assert.Equal(new[] { "保存成功,信息已同步保存服务器。" }, AnswerMessageBoxes(DialogResult.OK, () => Click(printSetting, "btnSave_Click")));
                Assert.True(BillPrintHelper.GetPrintSetting().IsPrintVerticalBillCode);

                // 本地改掉之后，从用户中心同步回来
                BillPrintHelper.SetPrintSetting(JsonUtilities.FastToJson(new BasePrintSettingConfigEntity()));
                AnswerMessageBoxes(DialogResult.Yes, () => Click(printSetting, "btnSyncData_Click"));
                Assert.True(BillPrintHelper.GetPrintSetting().IsPrintWeight);
                Assert.True(Get<ToggleSwitch>(printSetting, "tsPrintVerticalBillCode").IsOn);

                var messageRemind = Get<UCMessageRemind>(form, "ucMessageRemind");
                Get<ToggleSwitch>(messageRemind, "tsDispReceiveMan").IsOn = true;
                Assert.Equal(new[] { "保存成功，同步云端成功" }, AnswerMessageBoxes(DialogResult.OK, () => Click(messageRemind, "btnSave_Click")));
                // 保存后本地也是新的设置（再打开时显示）
                Assert.True(BillPrintHelper.GetMessageRemindEntity().Single(p => p.MessageEventType == "Disp").Parameter["ReceiveMan"]);
                Assert.Contains("\"ReceiveMan\":true", ParameterUtilities.GetParameterByCache(BaseSystemInfo.UserInfo, BaseParameterEntity.TableName, "PrintMan", BaseSystemInfo.UserInfo.Code, "MessageRemind"));
            }
        }

        [Fact]
        public void SystemSetting_SyncWithoutServerCopyKeepsLocalSettings()
        {
            LogOn();
            BillPrintHelper.SetMessageRemind("[{\"MessageEventType\":\"Sign\",\"Parameter\":{\"SendMan\":false}}]");
            using (var form = new FrmSystemSetting())
            {
                form.Show();
                var messageRemind = Get<UCMessageRemind>(form, "ucMessageRemind");
                var messages = AnswerMessageBoxes(DialogResult.Yes, () => Click(messageRemind, "btnSyncData_Click"));
                Assert.Equal("同步失败，服务器暂无最新配置信息，请填写后点击保存", messages.Last());
                Assert.False(BillPrintHelper.GetMessageRemindEntity().Single().Parameter["SendMan"]);
                Assert.False(Get<ToggleSwitch>(messageRemind, "tsSignSendMan").IsOn);
            }
        }

        [Fact]
        public void SystemSetting_AccountTemplatePrinterSetOnTabsAreUsedByFetchAndPrint()
        {
            int port = TestPorts.FreePort();
            string template = Path.Combine(Application.StartupPath, "Template", "设置测试.grf");
            using (Stubs.StubServer.Start(port))
            {
                BasePrintBillManager.ElecBillUrl = "http://127.0.0.1:" + port + "/api/ElecBill/GetWaybillNo";
                LogOn();
                string code = ElecBillTests.AddRange(2200000000500, 2200000000599);
                File.WriteAllText(template, "[Fields]\n单号\n大头笔\n");
                try
                {
                    using (var form = new FrmSystemSetting())
                    {
                        form.Show();
                        Get<ComboBoxEdit>(form, "cmbDefaultElecAccount").EditValue = "22";
                        Get<TextEdit>(form, "txt22CustomerCode").Text = code;
                        Get<TextEdit>(form, "txt22CustomerPassword").Text = "pwd";
                        Assert.Equal(new[] { "保存成功" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSaveElecAccount_Click")));
                        Get<ComboBoxEdit>(form, "cmbDefaultTemplate").EditValue = "设置测试.grf";
                        AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSaveTemplate_Click"));
                        // 这台机器上可能没有打印机：列表里加一台
                        var printer = Get<ComboBoxEdit>(form, "cmbDefaultPrinter");
                        printer.Properties.Items.Add("设置测试打印机");
                        printer.EditValue = "设置测试打印机";
                        AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSavePrinter_Click"));
                        Get<ToggleSwitch>(form, "tsCloudPrintOn").IsOn = true;
                        Get<MemoEdit>(form, "txtCloudUserCode").Text = "U1\r\n U2 \r\n";
                        AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSaveCloudPrint_Click"));
                    }
                    Assert.Equal(code, BillPrintHelper.Get22ElecAccountEntity().CustomerCode);
                    Assert.Equal(template, BillPrintHelper.GetDefaultTemplatePath());
                    Assert.Equal("设置测试打印机", BillPrintHelper.GetDefaultPrinter());
                    Assert.Equal(new[] { "U1", "U2" }, BillPrintHelper.GetCloudPrintConfig().UserCode);
                    using (var form = new FrmSystemSetting())
                    {
                        form.Show();
                        Assert.Equal(code, Get<TextEdit>(form, "txt22CustomerCode").Text);
                        Assert.Equal("设置测试.grf", Get<ComboBoxEdit>(form, "cmbDefaultTemplate").Text);
                        Assert.True(Get<ToggleSwitch>(form, "tsCloudPrintOn").IsOn);
                    }

                    // 面单列表里没有单号的面单：用这个账号取号，用这个模板和打印机打印
                    string orderId = Guid.NewGuid().ToString("N");
                    var db = BillPrintHelper.DbHelper;
                    db.ExecuteNonQuery("INSERT INTO BasePrintBill (ORDER_ID, PRINT_MARK, RECEIVE_MAN, RECEIVE_CITY, RECEIVE_COUNTY, PRINT_STATUS, PRINT_COUNT, CREATEON) VALUES (@OrderId, '杭州', '李四', '杭州市', '西湖区', 0, 0, @CreateOn)",
                        new[] { db.MakeParameter("OrderId", orderId), db.MakeParameter("CreateOn", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) });
                    using (var form = new FrmPrintData())
                    {
                        form.Show();
                        var gridView = Get<GridView>(form, "gridView");
                        gridView.FocusedRowHandle = Enumerable.Range(0, gridView.RowCount).Single(i => gridView.GetRowCellValue(i, "订单号").ToString() == orderId);
                        DevGridViewUtilities.CheckSingle(gridView);
                        AnswerMessageBoxes(DialogResult.Yes, () => Click(form, "btnPrint_Click"));
                    }
                    Assert.Equal("2200000000500", new BasePrintBillManager(db).GetObjectByOrderId(orderId).BillCode);
                    string text = File.ReadAllText(new DirectoryInfo(GridppReport.OutputFolder).GetFiles("*-打印.txt").OrderBy(f => f.LastWriteTime).Last().FullName);
                    Assert.Contains("打印机：设置测试打印机", text);
                    Assert.Contains("单号：2200000000500", text);
                    Assert.DoesNotContain("收件人姓名", text);
                }
                finally
                {
                    BillPrintHelper.SetDefaultTemplatePath(string.Empty);
                    BillPrintHelper.SetDefaultPrinter(string.Empty);
                    File.Delete(template);
                }
            }
        }

        [Fact]
        public void SystemSetting_EmptyRequiredAccountFieldIsRefusedAndNothingSaved()
        {
            LogOn();
            BillPrintHelper.SetDefaultElecAccount("22");
            BillPrintHelper.SetElecAccount(ElecAccountType.Elec77, new KuaiBaoElecUserInfoEntity { UserCode = "K1", UserMobile = "13800000000" });
            using (var form = new FrmSystemSetting())
            {
                form.Show();
                Get<TextEdit>(form, "txt22CustomerCode").Text = "C1";
                Get<TextEdit>(form, "txt22CustomerPassword").Text = "pwd";
                // 默认类型的账号空着
                Get<ComboBoxEdit>(form, "cmbDefaultElecAccount").EditValue = "77";
                Get<TextEdit>(form, "txt77UserMobile").Text = "";
                Assert.Equal(new[] { "请填写77电子面单账号的手机" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSaveElecAccount_Click")));
                // 不是默认类型、只填了一项的账号
                Get<TextEdit>(form, "txt77UserMobile").Text = "13900000000";
                Get<TextEdit>(form, "txt118CustomerPassword").Text = "pwd";
                Assert.Equal(new[] { "请填写118电子面单账号的客户编码" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSaveElecAccount_Click")));
            }
            Assert.Equal("22", BillPrintHelper.GetDefaultElecAccount());
            Assert.Equal("13800000000", BillPrintHelper.GetKuaiBaoElecUserInfoEntity().UserMobile);
            Assert.NotEqual("C1", BillPrintHelper.Get22ElecAccountEntity()?.CustomerCode);
        }

        [Fact]
        public void DefaultInfoByAddBill_SavesLocallyAndOnPlatformThenSyncs()
        {
            LogOn();
            using (var form = new FrmSetDefaultInfoByAddBill())
            {
                form.Show();
                var control = Get<UCSetDefaultInfoByAddBill>(form, "ucSetDefaultInfoByAddBill");
                Get<ComboBoxEdit>(control, "txtGoodsType").Text = "文件";
                Get<TextEdit>(control, "txtRemark").Text = "轻放";
                var messages = AnswerMessageBoxes(DialogResult.OK, () => Click(control, "btnOK_Click"));
                Assert.Equal("保存本地创建订单默认值信息成功,信息已同步保存服务器", messages.Single());
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("轻放", BillPrintHelper.GetCreateOrderDefaultInfoEntity().Remark);
            Assert.Equal("文件", OrderUtilities.GetCreateOrderDefaultInfo().Data.GoodsType);

            BillPrintHelper.AddCreateOrderDefaultInfoEntity(new MINOVIO.Order.Model.BaseCreateOrderDefaultInfoEntity { Remark = "本地改过" });
            using (var form = new FrmSetDefaultInfoByAddBill())
            {
                form.Show();
                var control = Get<UCSetDefaultInfoByAddBill>(form, "ucSetDefaultInfoByAddBill");
                Assert.Equal("本地改过", Get<TextEdit>(control, "txtRemark").Text);
                AnswerMessageBoxes(DialogResult.Yes, () => Click(control, "btnSyncServerData_Click"));
                Assert.Equal("轻放", Get<TextEdit>(control, "txtRemark").Text);
            }
            Assert.Equal("轻放", BillPrintHelper.GetCreateOrderDefaultInfoEntity().Remark);
        }

        [Fact]
        public void DefaultInfoByAddBill_SyncWithoutPlatformCopyFails()
        {
            LogOn();
            using (var form = new FrmSetDefaultInfoByAddBill())
            {
                form.Show();
                var control = Get<UCSetDefaultInfoByAddBill>(form, "ucSetDefaultInfoByAddBill");
                Assert.Equal("获取失败", AnswerMessageBoxes(DialogResult.Yes, () => Click(control, "btnSyncServerData_Click")).Last());
            }
        }
    }
}
