namespace MINOVIO.PrintMan
{
    partial class FrmPrintBillByOrderId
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
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ckPrintPreview = new DevExpress.XtraEditors.CheckEdit();
            this.lblDefaultElecAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBillCode = new DevExpress.XtraEditors.TextEdit();
            this.lblBillCode = new DevExpress.XtraEditors.LabelControl();
            this.lblTemplateName = new DevExpress.XtraEditors.LabelControl();
            this.lblPrinterName = new DevExpress.XtraEditors.LabelControl();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.lblPrinter = new DevExpress.XtraEditors.LabelControl();
            this.txtOrderId = new DevExpress.XtraEditors.TextEdit();
            this.lblPrintCode = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(FrmWait), true, true);
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckPrintPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.ckPrintPreview);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblDefaultElecAccount);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControl2);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtBillCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblBillCode);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblTemplateName);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblPrinterName);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblTemplate);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblPrinter);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtOrderId);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblPrintCode);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.lblStatus);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1250, 553);
            this.splitContainerControl1.SplitterPosition = 408;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(314, 342);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(890, 53);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "";
            // 
            // ckPrintPreview
            // 
            this.ckPrintPreview.EditValue = true;
            this.ckPrintPreview.Location = new System.Drawing.Point(315, 320);
            this.ckPrintPreview.Name = "ckPrintPreview";
            this.ckPrintPreview.Properties.Appearance.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckPrintPreview.Properties.Appearance.Options.UseFont = true;
            this.ckPrintPreview.Properties.Caption = "";
            this.ckPrintPreview.Size = new System.Drawing.Size(767, 21);
            this.ckPrintPreview.TabIndex = 10;
            // 
            // lblDefaultElecAccount
            // 
            this.lblDefaultElecAccount.Appearance.Font = new System.Drawing.Font("", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultElecAccount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDefaultElecAccount.Location = new System.Drawing.Point(313, 196);
            this.lblDefaultElecAccount.Name = "lblDefaultElecAccount";
            this.lblDefaultElecAccount.Size = new System.Drawing.Size(890, 53);
            this.lblDefaultElecAccount.TabIndex = 9;
            this.lblDefaultElecAccount.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(64, 196);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(210, 53);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "";
            // 
            // txtBillCode
            // 
            this.txtBillCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBillCode.Location = new System.Drawing.Point(313, 254);
            this.txtBillCode.Name = "txtBillCode";
            this.txtBillCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillCode.Properties.Appearance.Font = new System.Drawing.Font("", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillCode.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.txtBillCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillCode.Properties.Appearance.Options.UseFont = true;
            this.txtBillCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillCode.Properties.Mask.EditMask = "";
            this.txtBillCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBillCode.Properties.ReadOnly = true;
            this.txtBillCode.Size = new System.Drawing.Size(767, 64);
            this.txtBillCode.TabIndex = 7;
            // 
            // lblBillCode
            // 
            this.lblBillCode.Appearance.Font = new System.Drawing.Font("", 24F);
            this.lblBillCode.Location = new System.Drawing.Point(129, 270);
            this.lblBillCode.Name = "lblBillCode";
            this.lblBillCode.Size = new System.Drawing.Size(139, 39);
            this.lblBillCode.TabIndex = 4;
            this.lblBillCode.Text = "";
            // 
            // lblTemplateName
            // 
            this.lblTemplateName.Appearance.Font = new System.Drawing.Font("", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplateName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTemplateName.Location = new System.Drawing.Point(313, 137);
            this.lblTemplateName.Name = "lblTemplateName";
            this.lblTemplateName.Size = new System.Drawing.Size(890, 53);
            this.lblTemplateName.TabIndex = 5;
            this.lblTemplateName.Text = "";
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.Appearance.Font = new System.Drawing.Font("", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrinterName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrinterName.Location = new System.Drawing.Point(313, 81);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Size = new System.Drawing.Size(554, 53);
            this.lblPrinterName.TabIndex = 3;
            this.lblPrinterName.Text = "";
            // 
            // lblTemplate
            // 
            this.lblTemplate.Appearance.Font = new System.Drawing.Font("", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemplate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTemplate.Location = new System.Drawing.Point(122, 137);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(152, 53);
            this.lblTemplate.TabIndex = 2;
            this.lblTemplate.Text = "";
            // 
            // lblPrinter
            // 
            this.lblPrinter.Appearance.Font = new System.Drawing.Font("", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrinter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrinter.Location = new System.Drawing.Point(156, 81);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(118, 53);
            this.lblPrinter.TabIndex = 1;
            this.lblPrinter.Text = "";
            // 
            // txtOrderId
            // 
            this.txtOrderId.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtOrderId.Location = new System.Drawing.Point(313, 7);
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtOrderId.Properties.Appearance.Font = new System.Drawing.Font("", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderId.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtOrderId.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderId.Properties.Appearance.Options.UseFont = true;
            this.txtOrderId.Properties.Appearance.Options.UseForeColor = true;
            this.txtOrderId.Size = new System.Drawing.Size(767, 64);
            this.txtOrderId.TabIndex = 6;
            this.txtOrderId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrderId_KeyPress);
            // 
            // lblPrintCode
            // 
            this.lblPrintCode.Appearance.Font = new System.Drawing.Font("", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintCode.Location = new System.Drawing.Point(80, 2);
            this.lblPrintCode.Name = "lblPrintCode";
            this.lblPrintCode.Size = new System.Drawing.Size(188, 68);
            this.lblPrintCode.TabIndex = 0;
            this.lblPrintCode.Text = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(1250, 68);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // timer
            // 
            this.timer.Interval = 2000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // FrmPrintBillByOrderId
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 553);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FrmPrintBillByOrderId";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrintBillByOrderId_FormClosing);
            this.Load += new System.EventHandler(this.FrmPrintBillByOrderId_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmPrintBillByOrderId_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckPrintPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderId.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LabelControl lblPrintCode;
        public DevExpress.XtraEditors.TextEdit txtOrderId;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LabelControl lblPrinter;
        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private DevExpress.XtraEditors.LabelControl lblTemplateName;
        private DevExpress.XtraEditors.LabelControl lblPrinterName;
        private System.Windows.Forms.Timer timer;
        public DevExpress.XtraEditors.TextEdit txtBillCode;
        private DevExpress.XtraEditors.LabelControl lblBillCode;
        private DevExpress.XtraEditors.LabelControl lblDefaultElecAccount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ckPrintPreview;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
