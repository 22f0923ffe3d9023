namespace MINOVIO.PrintMan
{
    partial class FrmDesigner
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
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.designer = new grdesLib.GRDesigner();
            this.SuspendLayout();
            // 
            // lblTemplate：编辑的模板文件
            // 
            this.lblTemplate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTemplate.Name = "lblTemplate";
            // 
            // designer：Grid++Report 报表设计器
            // 
            this.designer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.designer.Name = "designer";
            this.designer.SaveReport += new grdesLib._IGRDesignerEvents_SaveReportEventHandler(this.designer_SaveReport);
            // 
            // FrmDesigner
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.designer);
            this.Controls.Add(this.lblTemplate);
            this.Name = "FrmDesigner";
            this.Text = "调整模板";
            this.Load += new System.EventHandler(this.FrmDesigner_Load);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private grdesLib.GRDesigner designer;
    }
}
