using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;
using MINOVIO.PrintMan.GridReport;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印快递单（面单列表）：本地面单分页显示，勾选后预览或打印
    /// </summary>
    public partial class FrmPrintData : BaseForm
    {
        /// <summary>
        /// 每页记录数
        /// </summary>
        private const int PageSize = 50;

        /// <summary>
        /// 当前页
        /// </summary>
        private int pageIndex = 1;

        /// <summary>
        /// 总页数
        /// </summary>
        private int totalPage = 1;

        /// <summary>
        /// 总记录数
        /// </summary>
        private int recordCount;

        public FrmPrintData()
        {
            InitializeComponent();
        }

        private void FrmPrintData_Load(object sender, EventArgs e)
        {
            DevGridViewUtilities.DrawRowIndicator(gridView, 40);
            BindData();
        }

        #region 数据
        /// <summary>
        /// 绑定当前页
        /// </summary>
        public void BindData()
        {
            try
            {
                DevGridViewUtilities.BindGridData(gridControl, gridView, ref totalPage, ref recordCount, pageIndex, PageSize, dataNavigator);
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

        private void dataNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            switch (e.Button.Tag as string)
            {
                case "First":
                    pageIndex = 1;
                    break;
                case "Previous":
                    pageIndex = Math.Max(1, pageIndex - 1);
                    break;
                case "Next":
                    pageIndex = Math.Min(totalPage, pageIndex + 1);
                    break;
                case "Last":
                    pageIndex = totalPage;
                    break;
            }
            BindData();
        }
        #endregion

        #region 新增、修改
        /// <summary>
        /// 新增面单：录入窗体（实名寄件），关闭后重新读出
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            EditBill(null);
        }

        /// <summary>
        /// 修改当前行的面单
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            object id = gridView.GetFocusedRowCellValue("Id");
            if (id == null)
            {
                DevMessageUtilities.ShowWarning("请选择要修改的面单");
                return;
            }
            EditBill(id.ToString());
        }

        /// <summary>
        /// 打开录入窗体，给了主键时是修改这张面单
        /// </summary>
        /// <param name="id">面单主键（新增时为空）</param>
        private void EditBill(string id)
        {
            using (var form = new FrmAddBillByCustomer { SelectedId = id })
            {
                form.ShowDialog(this);
            }
            BindData();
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
        /// 预览或打印勾选的面单，打印后重新绑定（显示打印次数）
        /// </summary>
        /// <param name="printPreview">是否预览</param>
        private void Print(bool printPreview)
        {
            if (DevGridViewUtilities.GetCheckedCount(gridView) == 0)
            {
                DevMessageUtilities.ShowWarning("请勾选要打印的面单");
                return;
            }
            // 打印时的提示交给本窗体
            GridppReportUtilities.SetCurrentWindow(this, alertControl);
            try
            {
                BaseResult result = new GridppReportUtilities(false).PrintBillByLocalData(gridView, printPreview, BindData);
                if (result.Status)
                {
                    alertControl.Show(this, AppMessage.MSG0000, result.StatusMessage);
                }
                else if (result.StatusCode == "NoBillCode")
                {
                    GetElecBillAndPrint(printPreview);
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

        /// <summary>
        /// 勾选的面单有的还没有单号：确认后按默认的电子面单账号获取单号和大头笔（ElecBillHelper，进度条显示进度），
        /// 取到后打印有单号的勾选面单
        /// </summary>
        /// <param name="printPreview">是否预览</param>
        private void GetElecBillAndPrint(bool printPreview)
        {
            var checkedList = DevGridViewUtilities.GetCheckedRecord(gridView);
            ElecBillHelper.GetBillByDefaultAccount(checkedList.Where(p => string.IsNullOrEmpty(p.BillCode)).ToList(), this, progressBar,
                () => new GridppReportUtilities(false).PrintBillByLocalData(checkedList.Where(p => !string.IsNullOrEmpty(p.BillCode)).ToList(), printPreview, BindData));
            BindData();
        }
        #endregion
    }
}
