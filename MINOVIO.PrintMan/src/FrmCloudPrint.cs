using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.Order.SDK;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.GridReport;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 云打印：云打印设置开着时，每隔设置的秒数取订单平台上等着这个用户（与设置里的用户编号）打印的订单，
    /// 用设置的打印机和模板打印（自动打印，或点“打印”），打印后平台记下打印记录
    /// </summary>
    public partial class FrmCloudPrint : BaseForm
    {
        /// <summary>
        /// 云打印设置
        /// </summary>
        private BaseCloudPrintConfigEntity config;

        /// <summary>
        /// 取到、还没有打印的面单
        /// </summary>
        private readonly List<BasePrintBillEntity> waitList = new List<BasePrintBillEntity>();

        /// <summary>
        /// 列表：取到的订单与打印情况
        /// </summary>
        private readonly DataTable orderTable = new DataTable();

        public FrmCloudPrint()
        {
            InitializeComponent();
            foreach (string column in new[] { "订单号", "单号", "收件人", "业务员编号", "状态", "时间" })
            {
                orderTable.Columns.Add(column);
            }
            gridControl.DataSource = orderTable;
        }

        /// <summary>
        /// 读云打印设置：开着时马上取一次，再按间隔取
        /// </summary>
        private void FrmCloudPrint_Load(object sender, EventArgs e)
        {
            config = BillPrintHelper.GetCloudPrintConfig();
            if (!config.IsOn)
            {
                lblStatus.Text = "云打印没有开启，请在系统设置的云打印里开启";
                btnPrint.Enabled = false;
                return;
            }
            lblStatus.Text = string.Format("云打印已开启：每{0}秒取一次订单，{1}，打印机：{2}", config.Interval, config.IsAutoPrint ? "自动打印" : "点“打印”打印", config.Printer);
            btnPrint.Enabled = !config.IsAutoPrint;
            timer.Interval = Math.Max(1, config.Interval) * 1000;
            timer.Start();
            FetchOrders();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            FetchOrders();
        }

        /// <summary>
        /// 取等着打印的订单（存为本地面单），列出新来的；自动打印时打印
        /// </summary>
        private void FetchOrders()
        {
            try
            {
                var userCodes = new List<string> { BaseSystemInfo.UserInfo.Code }.Concat(config.UserCode).Distinct().ToList();
                var result = OrderUtilities.GetWaitPrintOrderList(BaseSystemInfo.UserInfo, userCodes);
                var manager = new BasePrintBillManager(BillPrintHelper.DbHelper);
                foreach (var order in result.Data.Where(o => waitList.All(p => p.OrderId != o.OrderId)))
                {
                    var bill = manager.GetObjectByOrder(order);
                    waitList.Add(bill);
                    orderTable.Rows.Add(order.OrderId, bill.BillCode, bill.ReceiveMan, order.AssignManCode, "等待打印", DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat));
                }
                if (config.IsAutoPrint)
                {
                    PrintOrders();
                }
            }
            catch (Exception ex)
            {
                timer.Stop();
                ProcessException(ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintOrders();
        }

        /// <summary>
        /// 打印等着的面单：没有单号的先按设置的电子面单类型取单号，再用设置的打印机和模板打印有单号的
        /// </summary>
        private void PrintOrders()
        {
            // 打印时的提示交给本窗体
            GridppReportUtilities.SetCurrentWindow(this, alertControl);
            var errorList = new List<object>();
            var noBillCodeList = waitList.Where(p => string.IsNullOrEmpty(p.BillCode)).ToList();
            if (noBillCodeList.Count > 0)
            {
                var billList = BasePrintBillManager.BatchGetElecBillByType(noBillCodeList, config.ElecBillType, ref errorList);
                if (billList != null)
                {
                    ElecBillHelper.UpdateBillCodeAndBigPen(billList);
                }
            }
            var printList = waitList.Where(p => !string.IsNullOrEmpty(p.BillCode)).ToList();
            if (printList.Count > 0)
            {
                // 模板：设置里的模板文件（Template 文件夹里的名称或完整路径），没有设置时用默认模板
                string templatePath = string.IsNullOrEmpty(config.TemplateName) ? null : Path.Combine(Application.StartupPath, "Template", config.TemplateName);
                BaseResult result = new GridppReportUtilities(false).PrintBillByLocalData(printList, false, null, templatePath, config.Printer);
                if (result.Status)
                {
                    waitList.RemoveAll(printList.Contains);
                }
                SetStatus(printList, result.Status ? "已打印" : result.StatusMessage);
            }
            SetStatus(waitList.Where(p => string.IsNullOrEmpty(p.BillCode)), "没有单号：" + string.Join("；", errorList.OfType<CustomerErrorEntity>().Select(p => p.Remark)));
        }

        /// <summary>
        /// 列表里这些面单的单号与状态
        /// </summary>
        private void SetStatus(IEnumerable<BasePrintBillEntity> bills, string status)
        {
            foreach (var bill in bills)
            {
                foreach (DataRow row in orderTable.Rows.Cast<DataRow>().Where(r => (string)r["订单号"] == bill.OrderId))
                {
                    row["单号"] = bill.BillCode;
                    row["状态"] = status;
                    row["时间"] = DateTime.Now.ToString(BaseSystemInfo.DateTimeFormat);
                }
            }
        }
    }
}
