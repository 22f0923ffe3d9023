using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan.GridReport
{
    /// <summary>
    /// 用 Grid++Report 打印面单：载入默认模板，由 FetchRecord 填记录，打印结束后记历史与打印次数
    /// </summary>
    public partial class GridppReportUtilities
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="printTest">是否测试打印（测试打印不记历史、不改打印次数）</param>
        public GridppReportUtilities(bool printTest)
        {
            PrintTest = printTest;
        }

        /// <summary>
        /// 打印或预览面单
        /// </summary>
        /// <param name="printBillList">面单</param>
        /// <param name="printPreview">是否预览（否则直接打印）</param>
        /// <param name="method">打印成功后执行的方法</param>
        /// <param name="templatePath">模板（空时用默认模板）</param>
        /// <param name="printerName">打印机（空时用默认打印机）</param>
        public BaseResult PrintBillByLocalData(List<BasePrintBillEntity> printBillList, bool printPreview = false, Action method = null, string templatePath = null, string printerName = null)
        {
            BaseResult result = BaseResult.Fail("提交打印任务失败");
            if (printBillList.Count == 0)
            {
                result.StatusCode = "NoData";
                result.StatusMessage = "请勾选要打印的面单";
                return result;
            }

            filePath = string.IsNullOrEmpty(templatePath) ? BillPrintHelper.GetDefaultTemplatePath() : templatePath;
            GridppReport report = new GridppReport();
            if (!report.LoadFromFile(filePath))
            {
                result.StatusCode = "NoTemplate";
                result.StatusMessage = "打印模板不存在：" + filePath;
                return result;
            }
            report.Printer.PrinterName = string.IsNullOrEmpty(printerName) ? BillPrintHelper.GetDefaultPrinter() : printerName;
            report.FetchRecord += GlobalGridppReport_FetchRecord;
            report.PrintBegin += GlobalGridppReport_PrintBegin;
            report.PrintPage += GlobalGridppReport_PrintPage;
            report.PrintAborted += GlobalGridppReport_PrintAborted;
            report.PrintEnd += GlobalGridppReport_PrintEnd;

            billList.Clear();
            billList.AddRange(printBillList);
            printEndAction = method;
            globalGridppReport = report;
            if (printPreview)
            {
                report.PrintPreview(true);
            }
            else
            {
                report.PrintEx(GRPrintGenerateStyle.grpgsAll, false);
            }

            result.Status = true;
            result.StatusCode = Status.OK.ToString();
            result.StatusMessage = string.Format("已提交{0}条面单", printBillList.Count);
            return result;
        }

        /// <summary>
        /// 打印或预览取件码面单：每个取件码一条记录，带取件码的二维码图片（QrCodeHelper），模板是程序旁的 Template/PrintCode.grf
        /// </summary>
        /// <param name="printBillList">带取件码的面单</param>
        /// <param name="printPreview">是否预览（否则直接打印）</param>
        public BaseResult PrintPrintCodeList(List<BasePrintBillEntity> printBillList, bool printPreview)
        {
            BaseResult result = BaseResult.Fail("提交打印任务失败");
            if (printBillList.Count == 0)
            {
                result.StatusCode = "NoData";
                result.StatusMessage = "请勾选要打印的取件码";
                return result;
            }

            string templatePath = Path.Combine(Application.StartupPath, "Template", "PrintCode.grf");
            GridppReport report = new GridppReport();
            if (!report.LoadFromFile(templatePath))
            {
                result.StatusCode = "NoTemplate";
                result.StatusMessage = "打印模板不存在：" + templatePath;
                return result;
            }
            report.Printer.PrinterName = BillPrintHelper.GetDefaultPrinter();
            string folder = Path.Combine(Application.StartupPath, "PrintCodeQrCode");
            Directory.CreateDirectory(folder);
            report.FetchRecord += () =>
            {
                foreach (BasePrintBillEntity printBillEntity in printBillList)
                {
                    string qrCodeFile = Path.Combine(folder, printBillEntity.PrintCode + ".png");
                    using (var image = QrCodeHelper.CreateQRCode(printBillEntity.PrintCode, 4, 0))
                    {
                        image.Save(qrCodeFile, ImageFormat.Png);
                    }
                    report.DetailGrid.Recordset.Append();
                    SetField(report, "取件码", printBillEntity.PrintCode);
                    SetField(report, "取件码二维码", qrCodeFile);
                    SetField(report, "订单号", printBillEntity.OrderId);
                    SetField(report, "收件人姓名", printBillEntity.ReceiveMan);
                    SetField(report, "收件人电话", printBillEntity.ReceiveMobile);
                    SetField(report, "寄件人姓名", printBillEntity.SendMan);
                    report.DetailGrid.Recordset.Post();
                }
            };
            if (printPreview)
            {
                report.PrintPreview(true);
            }
            else
            {
                report.PrintEx(GRPrintGenerateStyle.grpgsAll, false);
            }

            result.Status = true;
            result.StatusCode = Status.OK.ToString();
            result.StatusMessage = string.Format("已提交{0}个取件码", printBillList.Count);
            return result;
        }

        /// <summary>
        /// 模板里有这个字段时给它赋值
        /// </summary>
        private static void SetField(GridppReport report, string name, string value)
        {
            if (report.FieldByName(name) != null)
            {
                report.FieldByName(name).AsString = value ?? string.Empty;
            }
        }
    }
}
