namespace MINOVIO.PrintMan.UserControl
{
    partial class UCPrintSetting
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcOrderMessage = new DevExpress.XtraEditors.GroupControl();
            this.tsPrintedAutoRecScan = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tsPrintVerticalBillCode = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tsUseLogoPager = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tsPrintedAutoUpload = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tsPrintWeight = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsPrintTranFee = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSyncData = new DevExpress.XtraEditors.SimpleButton();
            this.tsPrintedAutoAddBill = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderMessage)).BeginInit();
            this.gcOrderMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintedAutoRecScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintVerticalBillCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsUseLogoPager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintedAutoUpload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintTranFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintedAutoAddBill.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(378, 277);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(156, 36);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "打印运费：";
            // 
            // gcOrderMessage
            // 
            this.gcOrderMessage.Controls.Add(this.tsPrintedAutoAddBill);
            this.gcOrderMessage.Controls.Add(this.labelControl7);
            this.gcOrderMessage.Controls.Add(this.tsPrintedAutoRecScan);
            this.gcOrderMessage.Controls.Add(this.labelControl6);
            this.gcOrderMessage.Controls.Add(this.tsPrintVerticalBillCode);
            this.gcOrderMessage.Controls.Add(this.labelControl5);
            this.gcOrderMessage.Controls.Add(this.tsUseLogoPager);
            this.gcOrderMessage.Controls.Add(this.labelControl4);
            this.gcOrderMessage.Controls.Add(this.tsPrintedAutoUpload);
            this.gcOrderMessage.Controls.Add(this.labelControl3);
            this.gcOrderMessage.Controls.Add(this.tsPrintWeight);
            this.gcOrderMessage.Controls.Add(this.tsPrintTranFee);
            this.gcOrderMessage.Controls.Add(this.labelControl1);
            this.gcOrderMessage.Controls.Add(this.labelControl2);
            this.gcOrderMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcOrderMessage.LookAndFeel.SkinName = "Office 2013";
            this.gcOrderMessage.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcOrderMessage.Location = new System.Drawing.Point(0, 0);
            this.gcOrderMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcOrderMessage.Name = "gcOrderMessage";
            this.gcOrderMessage.Size = new System.Drawing.Size(460, 260);
            this.gcOrderMessage.TabIndex = 0;
            this.gcOrderMessage.Text = "打印设置";
            // 
            // tsPrintedAutoRecScan
            // 
            this.tsPrintedAutoRecScan.Location = new System.Drawing.Point(222, 155);
            this.tsPrintedAutoRecScan.Name = "tsPrintedAutoRecScan";
            this.tsPrintedAutoRecScan.Properties.OffText = "否";
            this.tsPrintedAutoRecScan.Properties.OnText = "是";
            this.tsPrintedAutoRecScan.Size = new System.Drawing.Size(190, 25);
            this.tsPrintedAutoRecScan.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(96, 160);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(120, 14);
            this.labelControl6.TabIndex = 6;
            this.labelControl6.Text = "打印后自动收件扫描：";
            // 
            // tsPrintVerticalBillCode
            // 
            this.tsPrintVerticalBillCode.Location = new System.Drawing.Point(222, 217);
            this.tsPrintVerticalBillCode.Name = "tsPrintVerticalBillCode";
            this.tsPrintVerticalBillCode.Properties.OffText = "否";
            this.tsPrintVerticalBillCode.Properties.OnText = "是";
            this.tsPrintVerticalBillCode.Size = new System.Drawing.Size(190, 25);
            this.tsPrintVerticalBillCode.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(108, 222);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(108, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "打印竖版单号条码：";
            // 
            // tsUseLogoPager
            // 
            this.tsUseLogoPager.Location = new System.Drawing.Point(222, 186);
            this.tsUseLogoPager.Name = "tsUseLogoPager";
            this.tsUseLogoPager.Properties.OffText = "否";
            this.tsUseLogoPager.Properties.OnText = "是";
            this.tsUseLogoPager.Size = new System.Drawing.Size(190, 25);
            this.tsUseLogoPager.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(61, 191);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(155, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "使用不带宏达logo的纸打印：";
            // 
            // tsPrintedAutoUpload
            // 
            this.tsPrintedAutoUpload.EditValue = true;
            this.tsPrintedAutoUpload.Location = new System.Drawing.Point(222, 93);
            this.tsPrintedAutoUpload.Name = "tsPrintedAutoUpload";
            this.tsPrintedAutoUpload.Properties.OffText = "否";
            this.tsPrintedAutoUpload.Properties.OnText = "是";
            this.tsPrintedAutoUpload.Size = new System.Drawing.Size(190, 25);
            this.tsPrintedAutoUpload.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 98);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(192, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "打印后自动上传订单数据到服务器：";
            // 
            // tsPrintWeight
            // 
            this.tsPrintWeight.EditValue = true;
            this.tsPrintWeight.Location = new System.Drawing.Point(222, 62);
            this.tsPrintWeight.Name = "tsPrintWeight";
            this.tsPrintWeight.Properties.OffText = "否";
            this.tsPrintWeight.Properties.OnText = "是";
            this.tsPrintWeight.Size = new System.Drawing.Size(190, 25);
            this.tsPrintWeight.TabIndex = 3;
            // 
            // tsPrintTranFee
            // 
            this.tsPrintTranFee.EditValue = true;
            this.tsPrintTranFee.Location = new System.Drawing.Point(222, 31);
            this.tsPrintTranFee.Name = "tsPrintTranFee";
            this.tsPrintTranFee.Properties.OffText = "否";
            this.tsPrintTranFee.Properties.OnText = "是";
            this.tsPrintTranFee.Size = new System.Drawing.Size(190, 25);
            this.tsPrintTranFee.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(156, 67);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "打印重量：";
            // 
            // btnSyncData
            // 
            this.btnSyncData.Location = new System.Drawing.Point(273, 277);
            this.btnSyncData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSyncData.Name = "btnSyncData";
            this.btnSyncData.Size = new System.Drawing.Size(99, 28);
            this.btnSyncData.TabIndex = 1;
            this.btnSyncData.Text = "同步云端配置(&D)";
            this.btnSyncData.Click += new System.EventHandler(this.btnSyncData_Click);
            // 
            // tsPrintedAutoAddBill
            // 
            this.tsPrintedAutoAddBill.Location = new System.Drawing.Point(222, 124);
            this.tsPrintedAutoAddBill.Name = "tsPrintedAutoAddBill";
            this.tsPrintedAutoAddBill.Properties.OffText = "否";
            this.tsPrintedAutoAddBill.Properties.OnText = "是";
            this.tsPrintedAutoAddBill.Size = new System.Drawing.Size(190, 25);
            this.tsPrintedAutoAddBill.TabIndex = 13;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(36, 129);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(180, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "打印后自动上传服务器自动录单：";
            // 
            // UCPrintSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSyncData);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gcOrderMessage);
            this.Name = "UCPrintSetting";
            this.Size = new System.Drawing.Size(460, 323);
            this.Load += new System.EventHandler(this.UCPrintSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderMessage)).EndInit();
            this.gcOrderMessage.ResumeLayout(false);
            this.gcOrderMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintedAutoRecScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintVerticalBillCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsUseLogoPager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintedAutoUpload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintTranFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsPrintedAutoAddBill.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl gcOrderMessage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ToggleSwitch tsPrintTranFee;
        private DevExpress.XtraEditors.ToggleSwitch tsPrintWeight;
        private DevExpress.XtraEditors.SimpleButton btnSyncData;
        private DevExpress.XtraEditors.ToggleSwitch tsPrintedAutoUpload;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ToggleSwitch tsUseLogoPager;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ToggleSwitch tsPrintVerticalBillCode;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        private DevExpress.XtraEditors.ToggleSwitch tsPrintedAutoRecScan;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        private DevExpress.XtraEditors.ToggleSwitch tsPrintedAutoAddBill;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
