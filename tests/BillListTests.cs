using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.GridReport;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities;
using Xunit;

namespace MINOVIO.PrintMan.Tests
{
    /// <summary>
    /// 面单列表（FrmPrintData）：DevGridViewUtilities 分页读本地面单，GridppReportUtilities 打印勾选的面单
    /// </summary>
    public class BillListTests
    {
        /// <summary>
        /// 本地库里加一张面单，返回单号
        /// </summary>
        private static string AddBill(string printMark, int printStatus, string billCode = null)
        {
            billCode = billCode ?? "T" + DateTime.Now.Ticks;
            var db = BillPrintHelper.DbHelper;
            db.ExecuteNonQuery("INSERT INTO BasePrintBill (BILL_CODE, ORDER_ID, PRINT_MARK, SEND_MAN, RECEIVE_MAN, RECEIVE_MOBILE, GOODS_NAME, TOTAL_NUMBER, PRINT_STATUS, PRINT_COUNT, CREATEON) VALUES (@BillCode, @OrderId, @PrintMark, '张三', '李四', '13987654321', '衣服', '1', @PrintStatus, 0, @CreateOn)",
                new[] { db.MakeParameter("BillCode", billCode), db.MakeParameter("OrderId", "O" + billCode), db.MakeParameter("PrintMark", printMark), db.MakeParameter("PrintStatus", printStatus), db.MakeParameter("CreateOn", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) });
            return billCode;
        }

        private static T GetField<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// 打开面单列表，勾选给定单号的行
        /// </summary>
        private static GridView CheckRows(FrmPrintData form, params string[] billCodes)
        {
            form.Show();
            var gridView = GetField<GridView>(form, "gridView");
            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (billCodes.Contains(gridView.GetRowCellValue(i, "单号").ToString()))
                {
                    gridView.FocusedRowHandle = i;
                    DevGridViewUtilities.CheckSingle(gridView);
                }
            }
            return gridView;
        }

        [Fact]
        public void BillList_PagesLocalBillsAndPrintsCheckedOnes_AlsoAfterCloudPrintWasClosed()
        {
            Synchronous.Synchronous.BeforeLogOn();
            string billCode = AddBill("苏州 A12 301", (int)PrintStatusEnum.NotPrint);
            int count = Convert.ToInt32(BillPrintHelper.DbHelper.ExecuteScalar("SELECT COUNT(*) FROM BasePrintBill"));
            using (var form = new FrmPrintData())
            {
                var gridView = CheckRows(form, billCode);
                Assert.Equal(string.Format("当前页 1 / {0},总记录{1}", (count + 49) / 50, count), GetField<DataNavigator>(form, "dataNavigator").TextStringFormat);
                Assert.Equal(1, DevGridViewUtilities.GetCheckedCount(gridView));

                // 云打印打开又关上后，面单列表的“直接打印”照样打印（别的测试可能开着云打印、清掉了登录用户：登录一个没有订单的用户）
                BaseSystemInfo.UserInfo = new BaseUserInfo { Id = "1", Code = Guid.NewGuid().ToString("N"), RealName = "测试" };
                using (var cloudPrint = new FrmCloudPrint())
                {
                    cloudPrint.Show();
                }
                MessageBoxes.Answer(System.Windows.Forms.DialogResult.OK, GetField<SimpleButton>(form, "btnPrint").PerformClick);

                string output = new DirectoryInfo(GridppReport.OutputFolder).GetFiles("*-打印.txt").OrderBy(f => f.LastWriteTime).Last().FullName;
                string text = File.ReadAllText(output);
                Assert.Contains("单号：" + billCode, text);
                Assert.Contains("收件人姓名：李四", text);
                Assert.Contains("大头笔：苏州 A12 301", text);
                Assert.Equal(1L, BillPrintHelper.DbHelper.ExecuteScalar("SELECT PRINT_COUNT FROM BasePrintBill WHERE BILL_CODE = @BillCode", new[] { BillPrintHelper.DbHelper.MakeParameter("BillCode", billCode) }));
                Assert.Equal(1L, BillPrintHelper.BackupDbHelper.ExecuteScalar("SELECT COUNT(*) FROM BasePrintBill WHERE BILL_CODE = @BillCode", new[] { BillPrintHelper.BackupDbHelper.MakeParameter("BillCode", billCode) }));
            }
        }

        [Fact]
        public void PrintStatusFilter_AllListsEveryStatusOthersOnlyTheirs()
        {
            Synchronous.Synchronous.BeforeLogOn();
            string notPrinted = AddBill("A", (int)PrintStatusEnum.NotPrint);
            string printed = AddBill("B", (int)PrintStatusEnum.AlreadyPrinted);
            Config.OpenByTelvoto = false;
            try
            {
                Func<PrintStatusEnum, List<string>> list = status =>
                {
                    int totalPage = 0, recordCount = 0;
                    return DevGridViewUtilities.GetPrintData(ref totalPage, ref recordCount, 1, 100000, status).Rows.Cast<System.Data.DataRow>().Select(r => r["单号"].ToString()).ToList();
                };
                Assert.Contains(notPrinted, list(PrintStatusEnum.All));
                Assert.Contains(printed, list(PrintStatusEnum.All));
                Assert.Contains(notPrinted, list(PrintStatusEnum.NotPrint));
                Assert.DoesNotContain(printed, list(PrintStatusEnum.NotPrint));
                Assert.Contains(printed, list(PrintStatusEnum.AlreadyPrinted));
                Assert.DoesNotContain(notPrinted, list(PrintStatusEnum.AlreadyPrinted));
            }
            finally
            {
                Config.OpenByTelvoto = true;
            }
        }

        [Fact]
        public void Print_RefusesBillsWithoutCodeOrPrintMarkAndEmptyList()
        {
            Synchronous.Synchronous.BeforeLogOn();
            string noPrintMark = AddBill("", (int)PrintStatusEnum.NotPrint);
            string noBillCode = AddBill("C", (int)PrintStatusEnum.NotPrint, "");
            using (var form = new FrmPrintData())
            {
                var result = new GridppReportUtilities(false).PrintBillByLocalData(CheckRows(form, noPrintMark), true);
                Assert.Equal("NoPrintMark", result.StatusCode);

                result = new GridppReportUtilities(false).PrintBillByLocalData(CheckRows(form, ""), true);
                Assert.Equal("NoBillCode", result.StatusCode);
                Assert.False(result.Status);
            }
            BillPrintHelper.DbHelper.ExecuteNonQuery("DELETE FROM BasePrintBill WHERE BILL_CODE = '' OR PRINT_MARK = ''");

            Assert.Equal("NoData", new GridppReportUtilities(false).PrintBillByLocalData(new List<BasePrintBillEntity>(), false).StatusCode);
        }
    }
}
