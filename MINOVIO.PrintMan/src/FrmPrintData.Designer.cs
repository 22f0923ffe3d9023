namespace MINOVIO.PrintMan
{
    partial class FrmPrintData
    {
        /// <summary>
        /// 设计器所需的变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTool = new System.Windows.Forms.FlowLayoutPanel();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnUnCheckAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintView = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataNavigator = new DevExpress.XtraEditors.DataNavigator();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.SuspendLayout();
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnRefresh);
            this.pnlTool.Controls.Add(this.btnAdd);
            this.pnlTool.Controls.Add(this.btnEdit);
            this.pnlTool.Controls.Add(this.btnCheckAll);
            this.pnlTool.Controls.Add(this.btnUnCheckAll);
            this.pnlTool.Controls.Add(this.btnPrintView);
            this.pnlTool.Controls.Add(this.btnPrint);
            this.pnlTool.Controls.Add(this.progressBar);
            this.pnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTool.Height = 36;
            this.pnlTool.Name = "pnlTool";
            // 
            // 按钮
            // 
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "新增面单";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "修改面单";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Text = "全选";
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            this.btnUnCheckAll.Name = "btnUnCheckAll";
            this.btnUnCheckAll.Text = "取消全选";
            this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
            this.btnPrintView.Name = "btnPrintView";
            this.btnPrintView.Text = "打印预览";
            this.btnPrintView.Click += new System.EventHandler(this.btnPrintView_Click);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "直接打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // progressBar：获取电子面单单号的进度
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 23);
            this.progressBar.Visible = false;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.Add(this.gridView);
            // 
            // gridView
            // 
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_RowClick);
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // dataNavigator：第一页、上一页、下一页、最后一页
            // 
            this.dataNavigator.Buttons.CustomButtons.Add(new DevExpress.XtraEditors.NavigatorCustomButton { Hint = "第一页", Tag = "First" });
            this.dataNavigator.Buttons.CustomButtons.Add(new DevExpress.XtraEditors.NavigatorCustomButton { Hint = "上一页", Tag = "Previous" });
            this.dataNavigator.Buttons.CustomButtons.Add(new DevExpress.XtraEditors.NavigatorCustomButton { Hint = "下一页", Tag = "Next" });
            this.dataNavigator.Buttons.CustomButtons.Add(new DevExpress.XtraEditors.NavigatorCustomButton { Hint = "最后一页", Tag = "Last" });
            this.dataNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataNavigator.Height = 34;
            this.dataNavigator.Name = "dataNavigator";
            this.dataNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.dataNavigator_ButtonClick);
            // 
            // FrmPrintData
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.dataNavigator);
            this.Controls.Add(this.pnlTool);
            this.Name = "FrmPrintData";
            this.Text = "打印快递单";
            this.Load += new System.EventHandler(this.FrmPrintData_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlTool;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnCheckAll;
        private DevExpress.XtraEditors.SimpleButton btnUnCheckAll;
        private DevExpress.XtraEditors.SimpleButton btnPrintView;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private System.Windows.Forms.ProgressBar progressBar;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.DataNavigator dataNavigator;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
