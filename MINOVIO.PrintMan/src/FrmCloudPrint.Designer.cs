namespace MINOVIO.PrintMan
{
    partial class FrmCloudPrint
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
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.SuspendLayout();
            // 
            // pnlTool：打印按钮与云打印的状态
            // 
            this.pnlTool.Controls.Add(this.btnPrint);
            this.pnlTool.Controls.Add(this.lblStatus);
            this.pnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTool.Height = 36;
            this.pnlTool.Name = "pnlTool";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.lblStatus.Name = "lblStatus";
            // 
            // gridControl：取到的订单与打印情况
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.Add(this.gridView);
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            // 
            // timer：按设置的间隔取订单
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FrmCloudPrint
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.pnlTool);
            this.Name = "FrmCloudPrint";
            this.Text = "云打印";
            this.Load += new System.EventHandler(this.FrmCloudPrint_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlTool;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
