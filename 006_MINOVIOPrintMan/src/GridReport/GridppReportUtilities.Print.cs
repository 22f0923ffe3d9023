using System;
using System.Collections.Generic;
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
        public BaseResult PrintBillByLocalData(List<BasePrintBillEntity> printBillList, bool printPreview = false, Action method = null)
        {
            BaseResult result = BaseResult.Fail("提交打印任务失败");
            if (printBillList.Count == 0)
            {
                result.StatusCode = "NoData";
                result.StatusMessage = "请勾选要打印的面单";
                return result;
            }

            filePath = BillPrintHelper.GetDefaultTemplatePath();
            GridppReport report = new GridppReport();
            if (!report.LoadFromFile(filePath))
            {
                result.StatusCode = "NoTemplate";
                result.StatusMessage = "打印模板不存在：" + filePath;
                return result;
            }
            report.Printer.PrinterName = BillPrintHelper.GetDefaultPrinter();
            report.FetchRecord += GlobalGridppReport_FetchRecord1;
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
    }
}
