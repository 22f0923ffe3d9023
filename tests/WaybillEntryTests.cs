using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.UserControl;
using MINOVIO.PrintMan.Utilities;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 录入面单（FrmAddBillByCustomer 里的 UCAddOrderByAddress）：识别粘贴的收件人（RecognitionUtilities 对本机替身服务器
    /// stubs/StubServer），大头笔（订单平台替身），保存本地，输入检查
    /// </summary>
    public class WaybillEntryTests
    {
        // 校验码正确的身份证号码
        private const string IdCard = "32050619900101123X";

        /// <summary>
        /// 打开录入窗体（给了主键时是修改），返回其中的录入控件
        /// </summary>
        private static UCAddOrderByAddress Open(Form form)
        {
            Synchronous.Synchronous.BeforeLogOn();
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = "1", Code = "u1", RealName = "测试", SystemCode = "PrintMan", CompanyName = "苏州网点" };
            Config.CurrentUserContact = new BaseUserContactEntity { Mobile = "13900000000" };
            form.Show();
            return (UCAddOrderByAddress)form.GetType().GetField("ucAddOrderByAddress1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// 单击按钮，其间弹出的提示框自动关掉
        /// </summary>
        private static void Click(Button button)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    {
                        box.Close();
                    }
                };
                timer.Start();
                button.PerformClick();
            }
        }

        private static object BillValue(string column, string remark)
        {
            var db = BillPrintHelper.DbHelper;
            return db.ExecuteScalar("SELECT " + column + " FROM BasePrintBill WHERE REMARK = @Remark", new[] { db.MakeParameter("Remark", remark) });
        }

        [Fact]
        public void EnterWaybill_RecognizedReceiverGetsPrintMark_SaveAddsThenEditUpdatesLocalBill()
        {
            string remark = "T" + DateTime.Now.Ticks;
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            using (var form = new FrmAddBillByCustomer())
            {
                Config.WebUserCenterApiUrl = "http://127.0.0.1:" + port;
                var uc = Open(form);
                uc.txtReceiveAllInfo.Text = "甘肃省兰州市安宁区示例小区  李四 13111111111";
                Click(uc.btnReceiveAllInfo);
                Assert.Equal(new[] { "李四", "甘肃省-兰州市-安宁区", "示例小区", "兰州", "兰州转运中心" }, new[] { uc.txtReceiveMan.Text, uc.dgvReceiveArea.Text, uc.txtReceiveAddress.Text, uc.txtBigPen.Text, uc.txtJiBao.Text });

                uc.txtIdCard.Text = IdCard;
                uc.txtSendMan.Text = "张三";
                uc.txtSendPhone.Text = "13111111111";
                uc.dgvSendArea.Text = "江苏省-苏州市-吴中区";
                uc.txtSendAddress.Text = "示例镇示例村1号";
                uc.txtRemark.Text = remark;
                Click(uc.btnSave);
            }
            Assert.Equal("兰州", BillValue("PRINT_MARK", remark));
            Assert.Equal("吴中区", BillValue("SEND_COUNTY", remark));
            Assert.Equal("1", BillValue("IS_AUTH", remark));

            // 列表里的修改：按主键读出面单，保存时改这一条
            string id = BillValue("Id", remark).ToString();
            using (var form = new FrmAddBillByCustomer { SelectedId = id })
            {
                var uc = Open(form);
                Assert.Equal("李四", uc.txtReceiveMan.Text);
                Assert.Equal("甘肃省-兰州市-安宁区", uc.dgvReceiveArea.Text);
                uc.txtReceiveAddress.Text = "示例小区2栋";
                Click(uc.btnSave);
            }
            Assert.Equal("示例小区2栋", BillValue("RECEIVE_ADDRESS", remark));
            Assert.Equal(1L, BillPrintHelper.DbHelper.ExecuteScalar("SELECT COUNT(*) FROM BasePrintBill WHERE REMARK = @Remark", new[] { BillPrintHelper.DbHelper.MakeParameter("Remark", remark) }));
        }

        [Fact]
        public void CheckInput_RefusesMissingFieldBadIdCardAndFreightWithCollection()
        {
            using (var form = new FrmAddBillByCustomer())
            {
                var uc = Open(form);
                var checkInput = typeof(UCAddOrderByAddress).GetMethod("CheckInput", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<bool> check = () => (bool)checkInput.Invoke(uc, null);
                uc.txtSendMan.Text = "张三";
                uc.txtSendPhone.Text = "13111111111";
                uc.dgvSendArea.Text = "江苏省-苏州市-吴中区";
                uc.txtSendAddress.Text = "示例镇示例村1号";
                uc.txtReceiveMan.Text = "李四";
                uc.dgvReceiveArea.Text = "甘肃省-兰州市-安宁区";
                uc.txtReceiveAddress.Text = "示例小区";
                uc.txtBigPen.Text = "兰州";
                uc.txtJiBao.Text = "兰州转运中心";

                Assert.False(check());                       // 没有身份证号码
                uc.txtIdCard.Text = "320506199001011230";    // 校验码不对
                Assert.False(check());
                uc.txtIdCard.Text = IdCard;
                Assert.False(check());                       // 收件人电话没填
                uc.txtReceivePhone.Text = "13111111111";
                Assert.True(check());

                uc.txtTranFee.Text = "10";                   // 有运费时不能有到付款
                uc.txtToPayMent.Text = "5";
                Assert.False(check());
                uc.txtTranFee.Text = "";                     // 没有运费时代收与到付只能有一个
                uc.txtGoodsPayment.Text = "20";
                Assert.False(check());
                uc.txtToPayMent.Text = "";
                Assert.True(check());
            }
        }


        [Fact]
        public void AreaLookup_TypedTextNamingNoRowIsNotSaved_PickedRowIsAndClosesTheList()
        {
            string remark = "A" + DateTime.Now.Ticks;
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            using (var form = new FrmAddBillByCustomer())
            {
                var uc = Open(form);
                var area = uc.dgvReceiveArea;
                Action leave = () => typeof(Control).GetMethod("OnLeave", flags).Invoke(area, new object[] { EventArgs.Empty });
                uc.txtIdCard.Text = IdCard;
                uc.txtSendMan.Text = "张三";
                uc.txtSendPhone.Text = "13111111111";
                uc.dgvSendArea.Text = "江苏省-苏州市-吴中区";
                uc.txtSendAddress.Text = "示例镇示例村1号";
                uc.txtReceiveMan.Text = "李四";
                uc.txtReceivePhone.Text = "13111111111";
                uc.txtReceiveAddress.Text = "示例小区";
                uc.txtRemark.Text = remark;

                area.Text = "广东省深圳市南山区";
                leave();
                Click(uc.btnSave);                           // 省市区必填：不保存
                Assert.Equal("", area.Text);
                Assert.Null(BillValue("Id", remark));

                // 输入“安宁区”筛选，选取第一行：下拉收起，不再打开
                Application.DoEvents();
                area.Text = "安宁区";
                Application.DoEvents();
                typeof(DevExpress.XtraEditors.GridLookUpEdit).GetMethod("SelectFocusedRow", flags).Invoke(area, null);
                Application.DoEvents();
                Assert.False(((Form)typeof(DevExpress.XtraEditors.PopupBaseEdit).GetField("_popup", flags).GetValue(area)).Visible);
                leave();

                // 收件、寄件、再收件：在下拉表格上单击（按下、松开）选取，两个下拉共用的区域表不被改动
                var table = (System.Data.DataTable)area.Properties.DataSource;
                var rows = table.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToList();
                Action<DevExpress.XtraEditors.GridLookUpEdit, string> pick = (box, text) =>
                {
                    box.Text = text;
                    Application.DoEvents();
                    var grid = (DataGridView)typeof(DevExpress.XtraEditors.GridLookUpEdit).GetField("_grid", flags).GetValue(box);
                    var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 0, false);
                    var mouse = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + 3, 0);
                    foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    {
                        typeof(DataGridView).GetMethod(name, flags).Invoke(grid, new object[] { mouse });
                    }
                    Application.DoEvents();
                    typeof(Control).GetMethod("OnLeave", flags).Invoke(box, new object[] { EventArgs.Empty });
                };
                pick(uc.dgvSendArea, "吴中区");
                pick(area, "安宁区");
                pick(uc.dgvSendArea, "吴中区");
                Assert.Equal(rows, table.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToList());
                Click(uc.btnSave);
            }
            Assert.Equal("安宁区", BillValue("RECEIVE_COUNTY", remark));
            Assert.Equal("吴中区", BillValue("SEND_COUNTY", remark));
        }


        [Fact]
        public void HuaShiReadCard_FillsSenderFromCardFile_IdNumberFailingItsCheckIsNotCopied()
        {
            // 阅读器替身读的卡：IDCARD_FILE 指定的文件
            string card = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("IDCARD_FILE", card);
            try
            {
                using (var form = new FrmAddBillByHuaShi())
                {
                    var uc = Open(form);
                    var readCard = typeof(FrmAddBillByHuaShi).GetMethod("btnReadCard_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                    Func<string[]> read = () =>
                    {
                        readCard.Invoke(form, new object[] { null, EventArgs.Empty });
                        return new[] { uc.txtSendMan.Text, uc.txtIdCard.Text, uc.txtSendAddress.Text };
                    };
                    File.WriteAllLines(card, new[] { "姓名=王五", "公民身份号码=" + IdCard, "住址=江苏省苏州市吴中区示例村1号" });
                    Assert.Equal(new[] { "王五", IdCard, "江苏省苏州市吴中区示例村1号" }, read());
                    File.WriteAllLines(card, new[] { "姓名=赵六", "公民身份号码=320506199001011230", "住址=示例路2号" });
                    Assert.Equal(new[] { "赵六", IdCard, "示例路2号" }, read());
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("IDCARD_FILE", null);
                File.Delete(card);
            }
        }


        [Fact]
        public void RecognizeReceiver_ServerResultFirst_LocalParseWhenServerFailsOrIsDown()
        {
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = "1", Code = "u1", RealName = "测试", SystemCode = "PrintMan" };
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            {
                Config.WebUserCenterApiUrl = "http://127.0.0.1:" + port;
                Config.BaiduMapApiUrl = "http://127.0.0.1:" + port;

                var entity = RecognitionUtilities.ConvertToUserAddress("甘肃省兰州市安宁区示例小区  李四 13111111111");
                Assert.Equal(new[] { "李四", "13111111111", "甘肃省", "兰州市", "安宁区", "示例小区" }, new[] { entity.RealName, entity.Mobile, entity.Province, entity.City, entity.District, entity.Address });

                // 服务识别不出省市（Status false）：本地拆出姓名、电话、地址，省市区由地图接口补
                var fallback = RecognitionUtilities.ConvertToUserAddress("王五，13222222222，示例路8号");
                Assert.Equal(new[] { "王五", "13222222222", "示例路8号", null }, new[] { fallback.RealName, fallback.Mobile, fallback.Address, fallback.Province });

                // 服务不通：同样本地拆分，地图接口给出省市区；有邮编时省市区与邮编从地址里去掉
                Config.WebUserCenterApiUrl = "http://127.0.0.1:" + TestPorts.FreePort();
                var down = RecognitionUtilities.ConvertToUserAddress("张三，13111111111，江苏省苏州市吴中区示例镇示例村1号，215100");
                Assert.Equal(new[] { "张三", "13111111111", "215100", "江苏省", "苏州市", "吴中区", "示例镇示例村1号" }, new[] { down.RealName, down.Mobile, down.PostCode, down.Province, down.City, down.District, down.Address });
            }

            // 空文字：不发请求
            Assert.Null(RecognitionUtilities.ConvertToUserAddress(""));
            var empty = RecognitionUtilities.ConvertToUserAddress(BaseSystemInfo.UserInfo, "");
            Assert.False(empty.Status);
            Assert.Equal(Status.ArgumentError.ToString(), empty.StatusCode);
        }

        [Fact]
        public void SenderLineWithoutDistrictIsParsed_SaveWithClearedCopyCountStoresOneBill()
        {
            string remark = "N" + DateTime.Now.Ticks;
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port))
            using (var form = new FrmAddBillByCustomer())
            {
                Config.BaiduMapApiUrl = "http://127.0.0.1:" + port;
                var uc = Open(form);
                // 地图接口只给出省、市：区县为空
                uc.txtSendAllInfo.Text = "张三，13111111111，江苏省苏州市示例镇1号，215100";
                Click(uc.btnSendAllInfo);
                Assert.Equal(new[] { "张三", "江苏省-苏州市-", "示例镇1号" }, new[] { uc.txtSendMan.Text, uc.dgvSendArea.Text, uc.txtSendAddress.Text });

                uc.txtIdCard.Text = IdCard;
                uc.dgvSendArea.Text = "江苏省-苏州市-吴中区";
                uc.txtReceiveMan.Text = "李四";
                uc.txtReceivePhone.Text = "13111111111";
                uc.dgvReceiveArea.Text = "甘肃省-兰州市-安宁区";
                uc.txtReceiveAddress.Text = "示例小区";
                uc.txtBigPen.Text = "兰州";
                uc.txtJiBao.Text = "兰州转运中心";
                uc.txtRemark.Text = remark;
                uc.cmbPrintNumber.Text = "";                 // 份数清空：存一份
                Click(uc.btnSave);
            }
            Assert.Equal(1L, BillPrintHelper.DbHelper.ExecuteScalar("SELECT COUNT(*) FROM BasePrintBill WHERE REMARK = @Remark", new[] { BillPrintHelper.DbHelper.MakeParameter("Remark", remark) }));
        }
    }
}
