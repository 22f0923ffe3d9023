using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.GridReport;
using MINOVIO.PrintMan.Model;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 取件码面单：订单平台上这个用户（业务员编号）带取件码的订单，勾选后打印取件码与它的二维码
    /// </summary>
    public partial class FrmPrintCodeList : BaseForm
    {
        /// <summary>
        /// 带取件码的订单（转成面单，没有存入本地）
        /// </summary>
        private List<BasePrintBillEntity> billList = new List<BasePrintBillEntity>();

        public FrmPrintCodeList()
        {
            InitializeComponent();
        }

        private void FrmPrintCodeList_Load(object sender, EventArgs e)
        {
            DevGridViewUtilities.DrawRowIndicator(gridView, 40);
            BindData();
        }

        /// <summary>
        /// 读出这个用户带取件码的订单
        /// </summary>
        public void BindData()
        {
            try
            {
                var result = OrderPrintDataManager.GetOrderDetaiListByQuery(GetOrderType.UserCode.ToString(), BaseSystemInfo.UserInfo.Code);
                billList = (result.Data ?? new List<MINOVIO.Order.Model.ApiModel.BaseOrderDetailResponseEntity>())
                    .Where(o => o != null && !string.IsNullOrEmpty(o.PrintCode)).Select(OrderPrintDataManager.CreatePrintBill).ToList();
                gridControl.DataSource = DevGridViewUtilities.AddCheckColumn(OrderPrintDataManager.CreatePrintBillData(billList));
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }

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
        /// 预览或打印勾选的取件码
        /// </summary>
        /// <param name="printPreview">是否预览</param>
        private void Print(bool printPreview)
        {
            var printCodes = DevGridViewUtilities.GetCheckedRowIndex(gridView).Select(i => gridView.GetRowCellValue(i, "PrintCode").ToString()).ToList();
            try
            {
                BaseResult result = new GridppReportUtilities(false).PrintPrintCodeList(billList.Where(p => printCodes.Contains(p.PrintCode)).ToList(), printPreview);
                if (result.Status)
                {
                    alertControl.Show(this, AppMessage.MSG0000, result.StatusMessage);
                }
                else
                {
                    DevMessageUtilities.ShowWarning(result.StatusMessage);
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }
        #endregion
    }
}
