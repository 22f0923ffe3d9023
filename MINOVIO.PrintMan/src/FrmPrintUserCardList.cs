using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.GridReport;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印工牌：本地的业务员工牌（BaseUserCardExpressManager），从用户中心同步，勾选后打印
    /// </summary>
    public partial class FrmPrintUserCardList : BaseForm
    {
        public FrmPrintUserCardList()
        {
            InitializeComponent();
        }

        private void FrmPrintUserCardList_Load(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// 绑定工牌
        /// </summary>
        private void BindData()
        {
            try
            {
                new BaseUserCardExpressManager().BindUserData(gridControl, gridView);
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }

        #region 同步
        private void btnSynchronous_Click(object sender, EventArgs e)
        {
            if (!DevMessageUtilities.ConfirmYesNo("同步后本地的工牌换成用户中心的业务员，确定同步吗？"))
            {
                return;
            }
            try
            {
                var cardList = BaseUserCardExpressManager.SynchronousUser();
                BindData();
                DevMessageUtilities.ShowTips("同步了" + cardList.Count + "个业务员");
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
        /// 预览或打印勾选的工牌
        /// </summary>
        private void Print(bool printPreview)
        {
            try
            {
                var manager = new BaseUserCardExpressManager();
                var cardList = DevGridViewUtilities.GetCheckedRowIndex(gridView).Select(i => manager.GetObject(gridView.GetRowCellValue(i, "Id").ToString())).ToList();
                BaseResult result = GridppReportUtilities.PrintUserCard(cardList, printPreview);
                if (result.Status)
                {
                    DevMessageUtilities.ShowTips(result.StatusMessage);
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

        #region 设计器代码
        private FlowLayoutPanel pnlTool;
        private DevExpress.XtraEditors.SimpleButton btnSynchronous;
        private DevExpress.XtraEditors.SimpleButton btnCheckAll;
        private DevExpress.XtraEditors.SimpleButton btnUnCheckAll;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;

        private void InitializeComponent()
        {
            this.pnlTool = new FlowLayoutPanel();
            this.btnSynchronous = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new GridView();
            this.SuspendLayout();
            this.pnlTool.Controls.AddRange(new Control[] { this.btnSynchronous, this.btnCheckAll, this.btnUnCheckAll, this.btnPrintView, this.btnPrint });
            this.pnlTool.Dock = DockStyle.Top;
            this.pnlTool.Height = 36;
            this.btnSynchronous.Text = "同步业务员";
            this.btnSynchronous.Click += new EventHandler(this.btnSynchronous_Click);
            this.btnCheckAll.Text = "全选";
            this.btnCheckAll.Click += new EventHandler(this.btnCheckAll_Click);
            this.btnUnCheckAll.Text = "取消全选";
            this.btnUnCheckAll.Click += new EventHandler(this.btnUnCheckAll_Click);
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Click += new EventHandler(this.btnPrintView_Click);
            this.btnPrint.Text = "直接打印";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.RowClick += new RowClickEventHandler(this.gridView_RowClick);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pnlTool);
            this.Name = "FrmPrintUserCardList";
            this.Text = "打印工牌";
            this.Load += new EventHandler(this.FrmPrintUserCardList_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
