using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DotNet.Utilities;
using grproLib;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan.GridReport
{
    /// <summary>
    /// 用 Grid++Report 打印业务员工牌（模板 Template/UserCard.grf），每张工牌带业务员的微信二维码
    /// </summary>
    public partial class GridppReportUtilities
    {
        /// <summary>
        /// 打印或预览工牌
        /// </summary>
        /// <param name="cardList">工牌</param>
        /// <param name="printPreview">是否预览（否则直接打印）</param>
        public static BaseResult PrintUserCard(List<BaseUserExpressCardEntity> cardList, bool printPreview)
        {
            if (cardList.Count == 0)
            {
                return BaseResult.Fail("请勾选要打印的工牌");
            }
            string templatePath = Path.Combine(Application.StartupPath, "Template", "UserCard.grf");
            GridppReport report = new GridppReport();
            if (!report.LoadFromFile(templatePath))
            {
                return BaseResult.Fail("打印模板不存在：" + templatePath);
            }
            report.Printer.PrinterName = BillPrintHelper.GetDefaultPrinter();
            report.FetchRecord += () =>
            {
                foreach (var card in cardList)
                {
                    report.DetailGrid.Recordset.Append();
                    SetField(report, "编号", card.Code);
                    SetField(report, "姓名", card.RealName);
                    SetField(report, "手机号码", card.Mobile);
                    SetField(report, "公司名称", card.CompanyName);
                    SetField(report, "公司地址", card.CompanyAddress);
                    SetField(report, "对外电话", card.OuterPhone);
                    // 二维码图片先下载到程序旁（WeChatPrintQrCode），取不到时这张工牌不带二维码
                    var qrCode = BaseUserCardExpressManager.GetMyWeChatPrintQrCode(card.Code);
                    SetField(report, "二维码", qrCode.Status ? qrCode.ResultValue : string.Empty);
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
            var result = new BaseResult { Status = true, StatusCode = Status.OK.ToString() };
            result.StatusMessage = string.Format("已提交{0}张工牌", cardList.Count);
            return result;
        }
    }
}
