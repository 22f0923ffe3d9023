using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Utilities;
using Xunit;
using static MINOVIO.PrintMan.Tests.AddressBookTests;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 工具与帮助的窗体：打印工牌（用户中心替身同步业务员）、我的寄件码、二维码、条形码、大头笔查询、意见反馈；CPU 曲线控件（UCChart1）
    /// </summary>
    public class ToolFormsTests
    {
        private static readonly string UserCenterDb = Path.Combine(Application.StartupPath, "DataBase", "MINOVIO.PrintBill.db");

        /// <summary>
        /// 登录：本地库（也是用户中心库）里一个新网点，当前用户王五（有手机），停用的赵六，没有手机的孙七；返回当前用户的编号
        /// </summary>
        private static string LogOnWithStaff(int port)
        {
            Synchronous.Synchronous.BeforeLogOn();
            var db = Config.DbHelper;
            string companyId = Guid.NewGuid().ToString("N"), code = "W" + companyId.Substring(0, 6);
            db.ExecuteNonQuery("INSERT INTO BaseOrganize (Id, FullName, Address, OuterPhone) VALUES (@Id, '苏州网点', '东吴北路1号', '0512-66000000')", new[] { db.MakeParameter("Id", companyId) });
            foreach (var user in new[] { new[] { code, "王五", "1", "13800000001" }, new[] { code + "2", "赵六", "0", "13800000002" }, new[] { code + "3", "孙七", "1", "" } })
            {
                db.ExecuteNonQuery("INSERT INTO BaseUser (Id, Code, RealName, CompanyId, CompanyName, Enabled) VALUES (@Id, @Id, @RealName, @CompanyId, '苏州网点', @Enabled); INSERT INTO BaseUserContact (Id, Mobile) VALUES (@Id, @Mobile)",
                    new[] { db.MakeParameter("Id", user[0]), db.MakeParameter("RealName", user[1]), db.MakeParameter("CompanyId", companyId), db.MakeParameter("Enabled", user[2]), db.MakeParameter("Mobile", user[3]) });
            }
            BaseSystemInfo.UserInfo = new BaseUserInfo { Id = code, Code = code, UserName = code, RealName = "王五", CompanyId = companyId, CompanyName = "苏州网点" };
            BaseSystemInfo.UserCenterDbType = CurrentDbType.SQLite;
            BaseSystemInfo.UserCenterReadDbConnection = Config.BillPrintConnectionString;
            BaseSystemInfo.UserCenterHost = "http://127.0.0.1:" + port;
            return code;
        }

        private static string Read(Image image)
        {
            var result = new ZXing.BarcodeReader().Decode((Bitmap)image);
            return result == null ? null : result.Text;
        }

        [Fact]
        public void UserCard_SyncsActiveStaffWithMobileAndPrintsTickedCardsWithTheirQrCode()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port, UserCenterDb))
            using (var form = new FrmPrintUserCardList())
            {
                string code = LogOnWithStaff(port);
                form.Show();
                Assert.Equal(new[] { "同步了1个业务员" }, AnswerMessageBoxes(DialogResult.Yes, () => Click(form, "btnSynchronous_Click")).Skip(1));
                var gridView = Get<GridView>(form, "gridView");
                Assert.Equal(1, gridView.RowCount);
                Assert.Equal("0512-66000000", gridView.GetRowCellValue(0, "对外电话"));

                Click(form, "btnCheckAll_Click");
                var before = Directory.Exists(GridppReport.OutputFolder) ? Directory.GetFiles(GridppReport.OutputFolder) : new string[0];
                Assert.Equal(new[] { "已提交1张工牌" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnPrint_Click")));
                string text = File.ReadAllText(Directory.GetFiles(GridppReport.OutputFolder).Except(before).Single());
                Assert.Contains("姓名：王五", text);
                Assert.Contains("公司地址：东吴北路1号", text);
                Assert.Contains("手机号码：13800000001", text);
                using (var qrCode = Image.FromStream(new MemoryStream(File.ReadAllBytes(Regex.Match(text, "二维码：(.+)").Groups[1].Value.Trim()))))
                {
                    Assert.Equal(code, Read(qrCode));
                }
            }
        }

        [Fact]
        public void MyQrCode_FetchedFromTheUserCentreAndShown_UnknownUserIsRefused()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port, UserCenterDb))
            {
                string code = LogOnWithStaff(port);
                using (var form = new FrmMyQrCode())
                {
                    form.Show();
                    Assert.Equal(code, Read(Get<PictureEdit>(form, "picQrCode").Image));
                }
                BaseSystemInfo.UserInfo.Code = "NOSUCHUSER";
                using (var form = new FrmMyQrCode())
                {
                    form.Show();
                    Assert.Null(Get<PictureEdit>(form, "picQrCode").Image);
                    Assert.Equal("用户中心没有这个用户：NOSUCHUSER", Get<LabelControl>(form, "lblMessage").Text);
                }
            }
        }

        [Fact]
        public void QrAndBarCode_ReadBackAsTyped_EmptyOrNonAsciiTextIsRefused()
        {
            using (var qrForm = new FrmQRCode())
            using (var barForm = new FrmBarCode())
            {
                qrForm.Show();
                barForm.Show();
                Get<MemoEdit>(qrForm, "txtContent").Text = "寄往北京 SF123";
                Click(qrForm, "btnBuild_Click");
                Assert.Equal("寄往北京 SF123", Read(Get<PictureEdit>(qrForm, "picCode").Image));
                Get<TextEdit>(barForm, "txtContent").Text = "2200000000123";
                Click(barForm, "btnBuild_Click");
                Assert.Equal("2200000000123", Read(Get<PictureEdit>(barForm, "picCode").Image));

                Get<MemoEdit>(qrForm, "txtContent").Text = " ";
                Assert.Equal(new[] { "请输入二维码内容" }, AnswerMessageBoxes(DialogResult.OK, () => Click(qrForm, "btnBuild_Click")));
                Get<TextEdit>(barForm, "txtContent").Text = "";
                Assert.Equal(new[] { "请输入条形码内容" }, AnswerMessageBoxes(DialogResult.OK, () => Click(barForm, "btnBuild_Click")));
                Get<TextEdit>(barForm, "txtContent").Text = "北京";
                Assert.Equal(new[] { "条形码只能包含字母、数字和符号" }, AnswerMessageBoxes(DialogResult.OK, () => Click(barForm, "btnBuild_Click")));
            }
        }

        [Fact]
        public void SearchPrintMark_GivesTheAddBillMark_MissingCityOrUnknownProvinceIsRefused()
        {
            Synchronous.Synchronous.BeforeLogOn();
            using (var form = new FrmSearchPrintMark())
            {
                form.Show();
                Get<TextEdit>(form, "txtProvince").Text = "江苏省";
                Get<TextEdit>(form, "txtCity").Text = "苏州市";
                Get<TextEdit>(form, "txtDistrict").Text = "吴中区";
                Click(form, "btnSearch_Click");
                Assert.Equal("苏州 吴中", Get<TextEdit>(form, "txtPrintMark").Text);
                Assert.Equal("苏州转运中心", Get<TextEdit>(form, "txtJiBao").Text);

                Get<TextEdit>(form, "txtCity").Text = "";
                Assert.Equal(new[] { "请输入收件省、市" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSearch_Click")));
                Get<TextEdit>(form, "txtProvince").Text = "西藏自治区";
                Get<TextEdit>(form, "txtCity").Text = "拉萨市";
                Assert.Equal(new[] { "没有西藏自治区拉萨市吴中区的路由规则" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSearch_Click")));
                Assert.Equal("", Get<TextEdit>(form, "txtPrintMark").Text);
            }
        }

        [Fact]
        public void FeedBack_IsKeptByTheUserCentre_EmptyTextIsRefused()
        {
            int port = TestPorts.FreePort();
            using (Stubs.StubServer.Start(port, UserCenterDb))
            using (var form = new FrmFeedBack())
            {
                string code = LogOnWithStaff(port);
                form.Show();
                Assert.Equal(new[] { "请输入反馈内容" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSubmit_Click")));
                Get<MemoEdit>(form, "txtContent").Text = "打印预览太慢";
                Get<TextEdit>(form, "txtContact").Text = "13800000001";
                Assert.Equal(new[] { "感谢您的反馈" }, AnswerMessageBoxes(DialogResult.OK, () => Click(form, "btnSubmit_Click")));
                var kept = Config.DbHelper.Fill("SELECT Content, Contact FROM BaseFeedBack WHERE UserId = @UserId", new[] { Config.DbHelper.MakeParameter("UserId", code) });
                Assert.Equal("打印预览太慢|13800000001", kept.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[1]).Single());
            }
        }

        [Fact]
        public void CpuChart_ShowsTheWholeProcessorTimeOfABusyCpu()
        {
            using (var chart = new CursorGet.UCChart1())
            {
                chart.SetCPU("0");
                Click(chart, "timer1_Tick");
                // 各处理器忙一秒（用户态计算）：曲线与“CPU:”标签的值是处理器的全部使用时间
                var end = DateTime.Now.AddSeconds(1);
                var threads = Enumerable.Range(0, Environment.ProcessorCount).Select(i => new System.Threading.Thread(() => { while (DateTime.Now < end) { } })).ToList();
                threads.ForEach(t => t.Start());
                threads.ForEach(t => t.Join());
                Click(chart, "timer1_Tick");
                Assert.True(float.Parse(chart.Cpu) > 50, chart.Cpu);
            }
        }
    }
}
