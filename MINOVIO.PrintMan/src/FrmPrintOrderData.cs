using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;
using MINOVIO.Order.Model.ApiModel;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.GridReport;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 订单调度：按查询类型（GetOrderType）查订单平台的订单，勾选的订单存为本地面单后打印
    /// </summary>
    public partial class FrmPrintOrderData : BaseForm
    {
        /// <summary>
        /// 查到的平台订单
        /// </summary>
        private List<BaseOrderDetailResponseEntity> orderList = new List<BaseOrderDetailResponseEntity>();

        public FrmPrintOrderData()
        {
            InitializeComponent();
        }

        private void FrmPrintOrderData_Load(object sender, EventArgs e)
        {
            DevGridViewUtilities.DrawRowIndicator(gridView, 40);
            foreach (GetOrderType type in Enum.GetValues(typeof(GetOrderType)))
            {
                cmbQueryType.Properties.Items.Add(type.ToDescription());
            }
            cmbQueryType.SelectedIndex = 0;
        }

        #region 查询
        /// <summary>
        /// 按选中的查询类型查订单（逗号隔开几个值），显示在表格里
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetOrderType type = (GetOrderType)Enum.GetValues(typeof(GetOrderType)).GetValue(cmbQueryType.SelectedIndex);
            string content = txtQueryContent.Text.Trim();
            if (string.IsNullOrEmpty(content))
            {
                DevMessageUtilities.ShowWarning("请输入" + type.ToDescription());
                return;
            }
            try
            {
                var result = OrderPrintDataManager.GetOrderDetaiListByQuery(type.ToString(), content);
                if (result.Data == null)
                {
                    DevMessageUtilities.ShowWarning("不能按" + type.ToDescription() + "查询订单");
                    return;
                }
                orderList = result.Data.Where(o => o != null).ToList();
                DataTable dt = OrderPrintDataManager.CreateOrderData(orderList, BillPrintHelper.DbHelper);
                if (orderList.Count > 0)
                {
                    try
                    {
                        // 平台打印记录里的大头笔：SMP_T_PrintBill 在平台的 SQL Server 库里（with(nolock)），本地 SQLite 库没有，
                        // 读不到时用订单自带的大头笔
                        OrderPrintDataManager.GetOrderData(orderList, dt, BillPrintHelper.DbHelper);
                    }
                    catch (Exception ex)
                    {
                        LogUtilities.WriteException(ex);
                    }
                }
                gridControl.DataSource = DevGridViewUtilities.AddCheckColumn(dt);
                if (orderList.Count == 0)
                {
                    DevMessageUtilities.ShowWarning("没有" + type.ToDescription() + "为" + content + "的订单");
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }
        #endregion

        #region 勾选
        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            DevGridViewUtilities.CheckAll(gridView);
        }

        private void btnUnCheckAll_Click(object sender, EventArgs e)
        {
            DevGridViewUtilities.UnCheckAll(gridView);
        }

        /// <summary>
        /// 单击一行：勾选或取消勾选
        /// </summary>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            DevGridViewUtilities.ToggleSingle(gridView);
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DevGridViewUtilities.InitStyle(gridView, e);
        }
        #endregion

        #region 打印
        private void btnPrintView_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print(false);
        }

        /// <summary>
        /// 勾选的订单存为本地面单（已有的用本地的），没有单号的按默认账号获取后，预览或打印
        /// </summary>
        /// <param name="printPreview">是否预览</param>
        private void Print(bool printPreview)
        {
            var orderIds = DevGridViewUtilities.GetCheckedRowIndex(gridView).Select(i => gridView.GetRowCellValue(i, "OrderId").ToString()).ToList();
            if (orderIds.Count == 0)
            {
                DevMessageUtilities.ShowWarning("请勾选要打印的订单");
                return;
            }
            // 打印时的提示交给本窗体
            GridppReportUtilities.SetCurrentWindow(this, alertControl);
            try
            {
                var manager = new BasePrintBillManager(BillPrintHelper.DbHelper);
                var bills = orderList.Where(o => orderIds.Contains(o.OrderId)).Select(manager.GetObjectByOrder).ToList();
                Action printAction = () => PrintBills(bills, printPreview);
                var noBillCodeList = bills.Where(p => string.IsNullOrEmpty(p.BillCode)).ToList();
                if (noBillCodeList.Count > 0)
                {
                    ElecBillHelper.GetBillByDefaultAccount(noBillCodeList, this, progressBar, printAction);
                }
                else
                {
                    printAction();
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        /// <summary>
        /// 打印有单号的面单，表格改为显示这些本地面单（单号、大头笔）
        /// </summary>
        /// <param name="bills">面单</param>
        /// <param name="printPreview">是否预览</param>
        private void PrintBills(List<BasePrintBillEntity> bills, bool printPreview)
        {
            BaseResult result = new GridppReportUtilities(false).PrintBillByLocalData(bills.Where(p => !string.IsNullOrEmpty(p.BillCode)).ToList(), printPreview);
            var manager = new BasePrintBillManager(BillPrintHelper.DbHelper);
            gridControl.DataSource = DevGridViewUtilities.AddCheckColumn(OrderPrintDataManager.CreatePrintBillData(bills.Select(p => manager.GetObjectByOrderId(p.OrderId)).ToList()));
            if (result.Status)
            {
                alertControl.Show(this, AppMessage.MSG0000, result.StatusMessage);
            }
            else
            {
                DevMessageUtilities.ShowWarning(result.StatusMessage);
            }
        }
        #endregion
    }
}
