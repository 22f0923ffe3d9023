/*
 * Fills a Grid++ report with waybill records and handles the report's print events. The
 * constructor replaces the shared static billList, and every handler reads that list. FetchRecord
 * appends one recordset row per bill, writing only the template fields that exist and masking
 * names and phone numbers when the privacy config says so. PrintBegin posts alerts and checks the
 * print services and the printer. PrintEnd, unless PrintTest is set, exports images, writes
 * history, uploads each bill and raises its print count. PrintBillByLocalData checks and filters
 * the checked grid rows before passing them to the list overload.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using grproLib;
using DevExpress.XtraBars.Alerter;
using DotNet.Utilities;
using MINOVIO.Order.Model.Entity.TelvoTo;
using MINOVIO.Order.Model.Enum;
using MINOVIO.Order.SDK;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.PrinterHelperExtend;
using MINOVIO.PrintMan.Utilities;
using MINOVIO.PrintMan.Utilities.Common;
using Config = MINOVIO.PrintMan.Utilities.Config;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace MINOVIO.PrintMan.GridReport
{
    public partial class GridppReportUtilities
    {

        /// <summary>
        /// 测试打印
        /// </summary>
        private static bool PrintTest;

        /// <summary>
        /// Set to true by the PrintBegin handler before any alert or service check runs.
        /// </summary>
        private static bool SubmitPrintTask;

        /// <summary>
        /// Static and shared by every instance; readonly fixes only the list reference, so its
        /// contents can still be added to or cleared.
        /// </summary>
        public static readonly List<MinovioOrderCallEntity> orderList = new List<MinovioOrderCallEntity>();

        /// <summary>
        /// 打印成功后执行的方法
        /// </summary>
        private static Action printEndAction;

        /// <summary>
        /// Logs each page number as the report raises its page event, one log line per page.
        /// </summary>
        private void GlobalGridppReport_PrintPage(int PageNo)
        {
            LogUtilities.WriteLine(PageNo.ToString());
        }

        private void GlobalGridppReport_PrintAborted()
        {
        }

        private static void GlobalGridppReport_BeforePostRecord()
        {
        }

        private static void GlobalGridppReport_PrintBegin()
        {
            // Set first, so the flag is already true even if a later alert or status call throws.
            SubmitPrintTask = true;
            LogUtilities.WriteLine("开始打印了");

            // The count comes from the static billList, which holds the bills given to the most
            // recent constructor, and the printer name comes from the shared report object.
            string submitMessage = string.Format("{0}正在打印{1}条打印记录，已经提交给打印机，提交时间：{2}", globalGridppReport.Printer.PrinterName, billList.Count, DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat));
            // currentWindow is set back to null when its form is disposed, so this guard keeps
            // alerts off a closed window; both alerts in this method need the window and the alert
            // object.
            if (alertElecUserInfo != null && currentWindow != null)
            {
                alertElecUserInfo.Show(currentWindow, AppMessage.MSG0000, submitMessage);
            }

            // CheckServerState returns text, and a service counts as running only when that text
            // exactly equals "服务已经启动"; any other string, for either service, triggers the error.
            string rpcSsState = PrinterHelper.CheckServerState("RpcSs");
            string spoolerState = PrinterHelper.CheckServerState("Spooler");
            if (rpcSsState != "服务已经启动" || spoolerState != "服务已经启动")
            {
                // Only reports the problem: printing is not stopped, and the printer status check
                // below still runs.
                DevMessageUtilities.ShowError("系统RpcSs或则Spooler两个打印服务未启动");
            }
            // The returned status text goes into the second alert unchanged.
            string errorMsg = Printer.GetPrinterStatus(globalGridppReport.Printer.PrinterName);
            if (alertElecUserInfo != null && currentWindow != null)
            {
                string printerStatusMessage = globalGridppReport.Printer.PrinterName + "打印机状态：" + errorMsg;
                alertElecUserInfo.Show(currentWindow, AppMessage.MSG0000, printerStatusMessage);
            }
            // Opens the status window for the same printer the report is using, after both alerts.
            PrinterHelper.OpenPrinterStatusWindow(globalGridppReport.Printer.PrinterName);
        }

        private static void GlobalGridppReport_PrintEnd()
        {
            // A test print skips all of the following: image export, history, uploads, print count
            // updates and printEndAction.
            if (PrintTest == false)
            {
                // Image export runs on a separate task so the history write, uploads and count
                // updates below do not wait for it; the export form copies the shared static
                // billList here, before the task, because a new print clears and refills it.
                var form = new FrmExportBillImage(billList);
                Task exportTask = new Task(delegate
                {
                    form.BuildImage();
                });
                exportTask.Start();

                // Looks up template rows whose file path equals the static filePath;
                // FirstOrDefault passes null to AddHistory when none match.
                BaseTemplateManager templateManager = new BaseTemplateManager(BillPrintHelper.DbHelper);
                var templateList = templateManager.GetList<BaseTemplateEntity>(new KeyValuePair<string, object>(BaseTemplateEntity.FieldFilePath, filePath));

                // History goes through BackupDbHelper, while the template lookup above uses
                // DbHelper.
                BasePrintBillManager printBillManager = new BasePrintBillManager(BillPrintHelper.BackupDbHelper);
                // row is the number of history rows added, and it decides which alert is shown at
                // the end.
                int row = printBillManager.AddHistory(billList, templateList.FirstOrDefault());
                //打印完成之后修改打印数量

                foreach (BasePrintBillEntity printBillEntity in billList)
                {
                    // Uses the bill code, or, when it is empty, the tick count joined with SendMan
                    // as text (ticks 638000000000000000 and sender "abc" give
                    // "638000000000000000abc"); ReportExportBegin uses this value to name the
                    // exported jpg.
                    billImageFileName = !string.IsNullOrEmpty(printBillEntity.BillCode) ? printBillEntity.BillCode : DateTime.Now.Ticks + printBillEntity.SendMan;

                    BasePrintBillManager.Upload(printBillEntity);
                    // The new count is the entity's count from before this print plus one, so a
                    // bill printed twice before is stored as 3.
                    BasePrintBillManager.SetPrintCount(printBillEntity.OrderId, printBillEntity.PrintCount + 1);
                    // Each bill is uploaded with platform PC, source PrintMan and type Grid as
                    // integer strings, together with the printer name, a copy count of 1 and the
                    // current time.
                    OrderUtilities.UploadPrintHistoryInfo(BaseSystemInfo.UserInfo, printBillEntity.OrderId,
                        printBillEntity.BillCode,
                        ((int)PrintPlatform.PC).ToString(),
                        ((int)PrintSource.PrintMan).ToString(),
                        ((int)PrintType.Grid).ToString(),
                        globalGridppReport.Printer.PrinterName, 1, DateTime.Now);
                }

                // Runs after every bill has been uploaded and counted, and before the result
                // alert.
                if (printEndAction != null)
                {
                    printEndAction.Invoke();
                }

                // Zero new history rows means the alert reports the whole billList count as bills
                // that were already printed.
                if (row > 0)
                {
                    if (alertElecUserInfo != null && currentWindow != null)
                    {
                        alertElecUserInfo.Show(currentWindow, AppMessage.MSG0000,
                            string.Format("打印任务成功提交给打印机，可以在历史记录中查询打印数据，新增{0}条打印记录。", row));
                    }
                }
                else
                {
                    if (alertElecUserInfo != null && currentWindow != null)
                    {
                        alertElecUserInfo.Show(currentWindow, AppMessage.MSG0000,
                            string.Format("打印任务成功提交给打印机，{0}条单号已经打印过了，单号重复打印不存入历史记录。",
                                billList.Count));
                    }
                }
            }
        }

        /// <summary>
        /// 获取数据后创建Recordset集合 字段名key 数据value
        /// </summary>
        public static void GlobalGridppReport_FetchRecord()
        {
            // Both configs are read once per fetch and reused for every bill in the loop.
            BasePrivacyBillConfigEntity _privacyBillConfigEntity = BillPrintHelper.GetPrivacyBillConfig();
            BasePrintSettingConfigEntity _printSettingConfigEntity = BillPrintHelper.GetPrintSetting();
            // 1-based position of the bill, written to the "Page" field.
            int index = 0;
            foreach (BasePrintBillEntity printBillEntity in billList)
            {
                index++;
                // Append starts a new row; every field set below belongs to this row until Post at
                // the end of the loop body, so the two calls must stay in this order.
                globalGridppReport.DetailGrid.Recordset.Append();
                // Each field is written only when the template defines it (FieldByName is not
                // null) and, for most fields, when the source value is non-empty; otherwise the
                // field keeps the new row's default.
                if (!string.IsNullOrEmpty(printBillEntity.BillCode) && globalGridppReport.FieldByName("单号") != null)
                {
                    globalGridppReport.FieldByName("单号").AsString = printBillEntity.BillCode;
                }
                if (!string.IsNullOrEmpty(printBillEntity.SendMan) && globalGridppReport.FieldByName("寄件人姓名") != null)
                {
                    globalGridppReport.FieldByName("寄件人姓名").AsString = printBillEntity.SendMan;
                }
                if (!string.IsNullOrEmpty(printBillEntity.SendDeparture) && globalGridppReport.FieldByName("始发地") != null)
                {
                    globalGridppReport.FieldByName("始发地").AsString = printBillEntity.SendDeparture;
                }
                if (!string.IsNullOrEmpty(printBillEntity.SendAddress) && globalGridppReport.FieldByName("寄件人详址") != null)
                {
                    // Joins province, city, county and address with no separator, but only
                    // SendAddress is tested for emptiness.
                    globalGridppReport.FieldByName("寄件人详址").AsString = printBillEntity.SendProvince + printBillEntity.SendCity + printBillEntity.SendCounty + printBillEntity.SendAddress;
                }
                if (!string.IsNullOrEmpty(printBillEntity.SendCompany) && globalGridppReport.FieldByName("寄件人公司") != null)
                {
                    globalGridppReport.FieldByName("寄件人公司").AsString = printBillEntity.SendCompany;
                }
                if (!string.IsNullOrEmpty(printBillEntity.SendMobile) && globalGridppReport.FieldByName("寄件人电话") != null)
                {
                    // When SenderMobile is set in the privacy config, the number is passed through
                    // FuzzyTelephone instead of being printed as is.
                    if (_privacyBillConfigEntity.SenderMobile)
                    {
                        globalGridppReport.FieldByName("寄件人电话").AsString = BillPrintHelper.FuzzyTelephone(printBillEntity.SendMobile);
                    }
                    else
                    {
                        globalGridppReport.FieldByName("寄件人电话").AsString = printBillEntity.SendMobile;
                    }
                }
                if (!string.IsNullOrEmpty(printBillEntity.ReceiveMan) && globalGridppReport.FieldByName("收件人姓名") != null)
                {
                    // ReceiverName in the privacy config masks the name through FuzzyUserName.
                    if (_privacyBillConfigEntity.ReceiverName)
                    {
                        globalGridppReport.FieldByName("收件人姓名").AsString = BillPrintHelper.FuzzyUserName(printBillEntity.ReceiveMan);
                    }
                    else
                    {
                        globalGridppReport.FieldByName("收件人姓名").AsString = printBillEntity.ReceiveMan;
                    }
                }
                if (!string.IsNullOrEmpty(printBillEntity.ReceiveDestination) && globalGridppReport.FieldByName("目的地") != null)
                {
                    globalGridppReport.FieldByName("目的地").AsString = printBillEntity.ReceiveDestination;
                }
                if (!string.IsNullOrEmpty(printBillEntity.ReceiveAddress))
                {
                    ////收件人详址处理
                    if (globalGridppReport.FieldByName("收件人详址") != null)
                    {
                        globalGridppReport.FieldByName("收件人详址").AsString = printBillEntity.ReceiveProvince + printBillEntity.ReceiveCity + printBillEntity.ReceiveCounty + printBillEntity.ReceiveAddress;
                    }
                }
                if (!string.IsNullOrEmpty(printBillEntity.ReceiveCompany) && globalGridppReport.FieldByName("收件人公司") != null)
                {
                    globalGridppReport.FieldByName("收件人公司").AsString = printBillEntity.ReceiveCompany;
                }
                if (!string.IsNullOrEmpty(printBillEntity.ReceiveMobile) && globalGridppReport.FieldByName("收件人电话") != null)
                {
                    if (_privacyBillConfigEntity.ReceiverMobile)
                    {
                        globalGridppReport.FieldByName("收件人电话").AsString = BillPrintHelper.FuzzyTelephone(printBillEntity.ReceiveMobile);
                    }
                    else
                    {
                        globalGridppReport.FieldByName("收件人电话").AsString = printBillEntity.ReceiveMobile;
                    }
                }

                if (!string.IsNullOrEmpty(printBillEntity.GoodsName) && globalGridppReport.FieldByName("品名") != null)
                {
                    // With IsPrintWeight on and a weight present, the weight is appended:
                    // GoodsName "Book" and Weight "2.5" give "Book 2.5kg".
                    if (_printSettingConfigEntity.IsPrintWeight)
                    {
                        if (!string.IsNullOrEmpty(printBillEntity.Weight))
                        {
                            globalGridppReport.FieldByName("品名").AsString = string.Format("{0} {1}kg", printBillEntity.GoodsName, printBillEntity.Weight);
                        }
                        else
                        {
                            globalGridppReport.FieldByName("品名").AsString = printBillEntity.GoodsName;
                        }
                    }
                    else
                    {
                        globalGridppReport.FieldByName("品名").AsString = printBillEntity.GoodsName;
                    }
                }
                // The separate weight field is also filled only when IsPrintWeight is on.
                if (!string.IsNullOrEmpty(printBillEntity.Weight) && _printSettingConfigEntity.IsPrintWeight && globalGridppReport.FieldByName("重量") != null)
                {
                    globalGridppReport.FieldByName("重量").AsString = printBillEntity.Weight;
                }
                if (!string.IsNullOrEmpty(printBillEntity.TotalNumber) && globalGridppReport.FieldByName("数量") != null)
                {
                    globalGridppReport.FieldByName("数量").AsString = printBillEntity.TotalNumber;
                }

                //增加"打印次数"域
                if (printBillEntity.PrintCount > 0)
                {
                    if (globalGridppReport.FieldByName("打印次数") != null)
                    {
                        int printNumber = printBillEntity.PrintCount + 1;
                        globalGridppReport.FieldByName("打印次数").AsString = string.Format("{0}次打印", printNumber);
                    }
                }
                else
                {
                    if (globalGridppReport.FieldByName("打印次数") != null)
                    {
                        globalGridppReport.FieldByName("打印次数").AsString = string.Format("1次打印");
                    }
                }

                if (!string.IsNullOrEmpty(printBillEntity.Remark) && globalGridppReport.FieldByName("备注") != null)
                {
                    globalGridppReport.FieldByName("备注").AsString = printBillEntity.Remark;
                }
                if (!string.IsNullOrEmpty(printBillEntity.SendDate) && globalGridppReport.FieldByName("寄件时间") != null)
                {
                    globalGridppReport.FieldByName("寄件时间").AsString = printBillEntity.SendDate;
                }
                if (!string.IsNullOrEmpty(printBillEntity.TranFee) && globalGridppReport.FieldByName("费用总计") != null)
                {
                    globalGridppReport.FieldByName("费用总计").AsString = printBillEntity.TranFee;
                }
                if (!string.IsNullOrEmpty(printBillEntity.PrintMark) && globalGridppReport.FieldByName("大头笔") != null)
                {
                    globalGridppReport.FieldByName("大头笔").AsString = printBillEntity.PrintMark;
                }
                // Page and Count show the position and total, e.g. the third of five bills gives
                // "3" and "5", formatted with the invariant culture.
                if (globalGridppReport.FieldByName("Page") != null)
                {
                    globalGridppReport.FieldByName("Page").AsString = index.ToString(CultureInfo.InvariantCulture);
                }
                if (globalGridppReport.FieldByName("Count") != null)
                {
                    globalGridppReport.FieldByName("Count").AsString = billList.Count.ToString(CultureInfo.InvariantCulture);
                }
                if (!string.IsNullOrEmpty(printBillEntity.OrderId) && globalGridppReport.FieldByName("订单号") != null)
                {
                    globalGridppReport.FieldByName("订单号").AsString = printBillEntity.OrderId;
                }
                // The nullable amount is framed as "￥" + amount + "元", so 12.5 gives "￥12.5元"; a
                // zero amount is still printed.
                if (printBillEntity.ToPayMent != null)
                {
                    if (printBillEntity.ToPayMent != null && globalGridppReport.FieldByName("到付款") != null)
                    {
                        globalGridppReport.FieldByName("到付款").AsString = "￥" + printBillEntity.ToPayMent + "元";
                    }
                }
                if (printBillEntity.GoodsPayMent != null)
                {
                    if (printBillEntity.GoodsPayMent != null && globalGridppReport.FieldByName("代收货款") != null)
                    {
                        globalGridppReport.FieldByName("代收货款").AsString = "￥" + printBillEntity.GoodsPayMent + "元";
                    }
                }
                // Prints as "name(code)", e.g. site name "A" with code "01" gives "A(01)".
                if (!string.IsNullOrEmpty(printBillEntity.AssignSiteName) && globalGridppReport.FieldByName("寄件公司") != null)
                {
                    globalGridppReport.FieldByName("寄件公司").AsString = string.Format("{0}({1})", printBillEntity.AssignSiteName, printBillEntity.AssignSiteCode);
                }
                if (globalGridppReport.FieldByName("打印日期") != null)
                {
                    // Uses the system's configured date format, not the culture default.
                    globalGridppReport.FieldByName("打印日期").AsString = DateTime.Now.ToString(BaseSystemInfo.DateFormat);
                }
                if (globalGridppReport.FieldByName("打印时间") != null)
                {
                    // Builds a zero-padded hour:minute:second string, e.g. 9:05:07 gives
                    // "09:05:07".
                    globalGridppReport.FieldByName("打印时间").AsString = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00");
                }

                if (!string.IsNullOrEmpty(printBillEntity.JiBao) && globalGridppReport.FieldByName("集包") != null)
                {
                    globalGridppReport.FieldByName("集包").AsString = printBillEntity.JiBao;
                }
                if (!string.IsNullOrEmpty(printBillEntity.PrintCode) && globalGridppReport.FieldByName("取件码") != null)
                {
                    globalGridppReport.FieldByName("取件码").AsString = printBillEntity.PrintCode;
                }
                if (!string.IsNullOrEmpty(printBillEntity.AssignManCode) && globalGridppReport.FieldByName("业务员编号") != null)
                {
                    globalGridppReport.FieldByName("业务员编号").AsString = printBillEntity.AssignManCode;
                }
                // IsAuth counts as verified when it is "已实名" or "1"; the text is then "已实名" plus
                // ",月结编号：X" when MonthCustomer is present.
                if (!string.IsNullOrEmpty(printBillEntity.IsAuth) && (printBillEntity.IsAuth == "已实名" || printBillEntity.IsAuth == "1"))
                {
                    if (globalGridppReport.FieldByName("realName") != null)
                    {
                        string monthCustomerText = "";
                        if (!string.IsNullOrEmpty(printBillEntity.MonthCustomer))
                        {
                            monthCustomerText = ",月结编号：" + printBillEntity.MonthCustomer;
                        }
                        globalGridppReport.FieldByName("realName").AsString = "已实名" + (!string.IsNullOrEmpty(monthCustomerText) ? monthCustomerText : "");
                    }
                }
                else
                {
                    // Without verification the field holds only "月结编号：X", or an empty string when
                    // MonthCustomer is empty, so the previous row's text is never left in it.
                    if (globalGridppReport.FieldByName("realName") != null)
                    {
                        string monthCustomerText = "";
                        if (!string.IsNullOrEmpty(printBillEntity.MonthCustomer))
                        {
                            monthCustomerText = "月结编号：" + printBillEntity.MonthCustomer;
                        }
                        globalGridppReport.FieldByName("realName").AsString = !string.IsNullOrEmpty(monthCustomerText) ? monthCustomerText : "";
                    }
                }
                //设置上下标签
                if (globalGridppReport.FieldByName("上标签") != null)
                {
                    // The upper label is chosen in this order: a product type matching ShengXian's
                    // description, then a bill code starting with "77626", then a positive
                    // GoodsPayMent, then a positive ToPayMent, and otherwise "标准快递".
                    if (!string.IsNullOrWhiteSpace(printBillEntity.ProductType) && printBillEntity.ProductType == ProductType.ShengXian.ToDescription())
                    {
                        globalGridppReport.FieldByName("上标签").AsString = "生 鲜";
                    }
                    else if (!string.IsNullOrWhiteSpace(printBillEntity.BillCode) && printBillEntity.BillCode.StartsWith("77626"))
                    {
                        globalGridppReport.FieldByName("上标签").AsString = "生 鲜";
                    }
                    else if (printBillEntity.GoodsPayMent != null && printBillEntity.GoodsPayMent > 0)
                    {
                        globalGridppReport.FieldByName("上标签").AsString = "代收货款";
                    }
                    else if (printBillEntity.ToPayMent != null && printBillEntity.ToPayMent > 0)
                    {
                        globalGridppReport.FieldByName("上标签").AsString = "到付件";
                    }
                    else
                    {
                        globalGridppReport.FieldByName("上标签").AsString = "标准快递";
                    }
                }
                if (globalGridppReport.FieldByName("下标签") != null)
                {
                    // Uses the same order as the upper label, but the payment cases include the
                    // amount, e.g. GoodsPayMent 30 gives "代收货款￥30元".
                    if (!string.IsNullOrWhiteSpace(printBillEntity.ProductType) && printBillEntity.ProductType == ProductType.ShengXian.ToDescription())
                    {
                        globalGridppReport.FieldByName("下标签").AsString = "生 鲜";
                    }
                    else if (!string.IsNullOrWhiteSpace(printBillEntity.BillCode) && printBillEntity.BillCode.StartsWith("77626"))
                    {
                        globalGridppReport.FieldByName("下标签").AsString = "生 鲜";
                    }
                    else if (printBillEntity.GoodsPayMent != null && printBillEntity.GoodsPayMent > 0)
                    {
                        globalGridppReport.FieldByName("下标签").AsString = "代收货款￥" + printBillEntity.GoodsPayMent + "元";
                    }
                    else if (printBillEntity.ToPayMent != null && printBillEntity.ToPayMent > 0)
                    {
                        globalGridppReport.FieldByName("下标签").AsString = "到付款￥" + printBillEntity.ToPayMent + "元";
                    }
                    else
                    {
                        globalGridppReport.FieldByName("下标签").AsString = "标准快递";
                    }
                }
                //大头笔二段码
                if (!string.IsNullOrEmpty(printBillEntity.PrintMark))
                {
                    // Characters are taken from the array returned for the PrintMark text; each
                    // one is rendered by GetWaterMarkImage with the argument 3, and the result is
                    // written to its PictureFile field.
                    char[] _waterCode = Config.GetErDuanMaWaterText(printBillEntity.PrintMark);
                    if (_waterCode != null)
                    {
                        // A picture field is filled only when both the named picture box control
                        // and its matching field exist in the template.
                        if (globalGridppReport.ControlByName("pictureBox8") != null && globalGridppReport.ControlByName("pictureBox8").AsPictureBox != null)
                        {
                            if (globalGridppReport.FieldByName("PictureFile") != null)
                            {
                                globalGridppReport.FieldByName("PictureFile").AsString = BillPrintHelper.GetWaterMarkImage(_waterCode[0].ToString(), 3);
                            }
                        }
                        if (globalGridppReport.ControlByName("pictureBox9") != null && globalGridppReport.ControlByName("pictureBox9").AsPictureBox != null)
                        {
                            if (globalGridppReport.FieldByName("PictureFile2") != null)
                            {
                                globalGridppReport.FieldByName("PictureFile2").AsString = BillPrintHelper.GetWaterMarkImage(_waterCode[1].ToString(), 3);
                            }
                        }
                        if (globalGridppReport.ControlByName("pictureBox10") != null && globalGridppReport.ControlByName("pictureBox10").AsPictureBox != null)
                        {
                            if (globalGridppReport.FieldByName("PictureFile3") != null)
                            {
                                globalGridppReport.FieldByName("PictureFile3").AsString = BillPrintHelper.GetWaterMarkImage(_waterCode[2].ToString(), 3);
                            }
                        }
                    }
                }
                //二维码数据
                if (globalGridppReport.FieldByName("searchBillQrCode") != null)
                {
                    // The QR code data is billTrackUrl followed directly by the bill code, with no
                    // separator.
                    globalGridppReport.FieldByName("searchBillQrCode").AsString = billTrackUrl + printBillEntity.BillCode;
                }

                // Commits the row, so each bill in billList produces exactly one recordset row.
                globalGridppReport.DetailGrid.Recordset.Post();
            }
        }

        /// <summary>
        /// 图片文件名
        /// </summary>
        private static string billImageFileName = string.Empty;

        /// <summary>
        /// 打印模板路径
        /// </summary>
        private static string filePath;

        private static string gregn50Path;

        private static string grdes50Path;

        /// <summary>
        /// 查询单行v地址
        /// </summary>
        private static readonly string billTrackUrl = new BaseConfigManager(BillPrintHelper.DbHelper).GetValue("BillTrackUrl");

        /// <summary>
        /// 运单集合
        /// </summary>
        private static readonly List<BasePrintBillEntity> billList = new List<BasePrintBillEntity>();

        /// <summary>
        /// Export images are written to SaveFilePath as billImageFileName plus ".jpg", e.g. bill
        /// code "X1" gives "...\X1.jpg", as 300 DPI JPEG.
        /// </summary>
        private void ReportExportBegin(IGRExportOption Sender)
        {
            string fileName = BillPrintHelper.SaveFilePath + @"\" + billImageFileName + ".jpg";

            Sender.FileName = fileName; //允许用户自行设置导出选项
            Sender.AsE2IMGOption.DPI = 300;
            Sender.AsE2IMGOption.ImageType = grproLib.GRExportImageType.greitJPEG;
        }

        /// <summary>
        /// 全局报表
        /// </summary>
        private static grproLib.GridppReport globalGridppReport = null;

        /// <summary>
        /// 提示对象
        /// </summary>
        public static AlertControl alertElecUserInfo;

        /// <summary>
        /// 当前窗体
        /// </summary>
        public static Form currentWindow;

        /// <summary>
        /// 打印的窗体开始打印时把自己和提示对象交给打印：提示显示在这个窗体上，窗体关闭后不再显示
        /// </summary>
        /// <param name="form">开始打印的窗体</param>
        /// <param name="alert">窗体上的提示对象</param>
        public static void SetCurrentWindow(Form form, AlertControl alert)
        {
            // The alert object is replaced on every call, even when the same form registers again.
            alertElecUserInfo = alert;
            // The Disposed handler clears currentWindow only if it still points at that form, so
            // closing an older form leaves a newer registered window in place.
            if (currentWindow != form)
            {
                // 同一窗体接着打印时不再重复登记
                form.Disposed += (s, e) => currentWindow = currentWindow == form ? null : currentWindow;
            }
            // Assigned after the handler is attached, so the comparison above sees the previously
            // registered form.
            currentWindow = form;
        }

        public GridppReportUtilities(List<BasePrintBillEntity> billData)
        {
            // Clears and refills the static list rather than storing a per-instance copy, so the
            // newest construction decides which bills every handler and the next print use.
            billList.Clear();
            billList.AddRange(billData);
        }

        /// <summary>
        /// 显示预览打印界面
        /// </summary>
        public BaseResult PrintBillByLocalData(GridView gridView, bool printPreview = true, Action method = null)
        {
            // Starts as a failure; each early return below sets its own StatusCode and message.
            BaseResult result = BaseResult.Fail("提交打印任务失败");
            // Only rows checked in the grid are considered.
            List<BasePrintBillEntity> printBillList = DevGridViewUtilities.GetCheckedRecord(gridView);
            // A single checked row without a bill code blocks the whole print.
            int noBillCodeCount = printBillList.Count(p => string.IsNullOrEmpty(p.BillCode));
            if (noBillCodeCount > 0)
            {
                result.StatusCode = "NoBillCode";
                result.StatusMessage = string.Format("有{0}条记录未获取单号，请获取单号后进行打印", noBillCodeCount);
                return result;
            }
            // A missing PrintMark also blocks the whole print, because FetchRecord builds the mark
            // images from it.
            int noPrintMarkCount = printBillList.Count(p => string.IsNullOrEmpty(p.PrintMark));
            if (noPrintMarkCount > 0)
            {
                result.StatusCode = "NoPrintMark";
                result.StatusMessage = string.Format("有{0}条记录未获取大头笔，请获取单号后进行打印", noPrintMarkCount);
                return result;
            }

            // A bill counts as printed before when PrintCount is greater than zero.
            int printedCount = printBillList.Count(p => (p.PrintCount) > 0);
            if (printedCount > 0)
            {
                if (DevMessageUtilities.ConfirmYesNo(string.Format("已经有{0}个运单号打印过，重复打印发货会带来不必要的麻烦，是否过滤掉重复打印的数据？", printedCount)))
                {
                    // i is decremented after RemoveAt, so the element that shifts into that index
                    // is checked too: [printed, printed, new] ends as [new]. Answering No keeps
                    // the reprints.
                    for (int i = 0; i < printBillList.Count; i++)
                    {
                        if (printBillList[i].PrintCount > 0)
                        {
                            printBillList.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }

            // Without preview, the user must confirm with OK; Cancel returns "UserCancel" without
            // printing.
            if (!printPreview)
            {
                if (XtraMessageBox.Show(string.Format("是否立即打印{0}条记录？" + "打印电子面单需要有运单号和大头笔。",
                    printBillList.Count), AppMessage.MSG0000, MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    return PrintBillByLocalData(printBillList, printPreview, method);
                }

                result.StatusCode = "UserCancel";
                result.StatusMessage = "取消快速打印";
                return result;
            }
            // Preview goes straight to the list overload with the filtered list and the callback.
            return PrintBillByLocalData(printBillList, printPreview, method);
        }
    }
}
