namespace MINOVIO.PrintMan
{
    partial class FrmAddBillByHuaShi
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddBillByHuaShi));
            this.ucAddOrderByAddress1 = new MINOVIO.PrintMan.UserControl.UCAddOrderByAddress();
            this.ucReadIdCardByHuaShi1 = new MINOVIO.PrintMan.UserControl.UCReadIdCardByHuaShi();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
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
            // ucReadIdCardByHuaShi1
            // 
            this.ucReadIdCardByHuaShi1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucReadIdCardByHuaShi1.Location = new System.Drawing.Point(0, 0);
            this.ucReadIdCardByHuaShi1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ucReadIdCardByHuaShi1.Name = "ucReadIdCardByHuaShi1";
            this.ucReadIdCardByHuaShi1.Size = new System.Drawing.Size(451, 420);
            this.ucReadIdCardByHuaShi1.TabIndex = 1;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ucAddOrderByAddress1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.btnReadCard);
            this.splitContainerControl1.Panel2.Controls.Add(this.ucReadIdCardByHuaShi1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1281, 420);
            this.splitContainerControl1.SplitterPosition = 825;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnReadCard
            // 
            this.btnReadCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadCard.Image = ((System.Drawing.Image)(resources.GetObject("btnReadCard.Image")));
            this.btnReadCard.Location = new System.Drawing.Point(0, 375);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(76, 42);
            this.btnReadCard.TabIndex = 4;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // FrmAddBillByHuaShi
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1281, 420);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddBillByHuaShi";
            this.Text = "实名寄件-华视身份证读卡器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddBillByHuaShi_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAddBillByHuaShi_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private MINOVIO.PrintMan.UserControl.UCAddOrderByAddress ucAddOrderByAddress1;
        private MINOVIO.PrintMan.UserControl.UCReadIdCardByHuaShi ucReadIdCardByHuaShi1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton btnReadCard;
    }
}
