using System.ComponentModel;

namespace MINOVIO.PrintMan
{
    partial class FrmAddBillByCustomer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private MINOVIO.PrintMan.UserControl.UCAddOrderByAddress ucAddOrderByAddress1;
        private void InitializeComponent()
        {
            this.ucAddOrderByAddress1 = new MINOVIO.PrintMan.UserControl.UCAddOrderByAddress();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucAddOrderByAddress1
            // 
            this.ucAddOrderByAddress1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAddOrderByAddress1.Location = new System.Drawing.Point(0, 0);
            this.ucAddOrderByAddress1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ucAddOrderByAddress1.Name = "ucAddOrderByAddress1";
            this.ucAddOrderByAddress1.PrintBillId = null;
            this.ucAddOrderByAddress1.Size = new System.Drawing.Size(825, 420);
            this.ucAddOrderByAddress1.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ucAddOrderByAddress1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1281, 420);
            this.splitContainerControl1.SplitterPosition = 825;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // FrmAddBillByCustomer
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1281, 420);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddBillByCustomer";
            this.Text = "实名寄件-客户版";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddBillByCustomer_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAddBillByCustomer_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    }
}
