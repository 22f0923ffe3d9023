namespace MINOVIO.PrintMan.UserControl
{
    partial class UCSetDefaultInfoByAddBill
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPayType = new DevExpress.XtraEditors.LabelControl();
            this.lblProductType = new DevExpress.XtraEditors.LabelControl();
            this.lblMonthCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblPieces = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblTips = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbProductType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMonthCustomerCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtPieces = new DevExpress.XtraEditors.TextEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtGoodsType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSyncServerData = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonthCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPieces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPayType
            // 
            this.lblPayType.Location = new System.Drawing.Point(47, 19);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(60, 14);
            this.lblPayType.TabIndex = 0;
            this.lblPayType.Text = "付款方式：";
            // 
            // lblProductType
            // 
            this.lblProductType.Location = new System.Drawing.Point(47, 53);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new System.Drawing.Size(60, 14);
            this.lblProductType.TabIndex = 1;
            this.lblProductType.Text = "业务类型：";
            // 
            // lblMonthCustomer
            // 
            this.lblMonthCustomer.Location = new System.Drawing.Point(47, 87);
            this.lblMonthCustomer.Name = "lblMonthCustomer";
            this.lblMonthCustomer.Size = new System.Drawing.Size(60, 14);
            this.lblMonthCustomer.TabIndex = 2;
            this.lblMonthCustomer.Text = "月结卡号：";
            // 
            // lblGoodsType
            // 
            this.lblGoodsType.Location = new System.Drawing.Point(47, 121);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Size = new System.Drawing.Size(60, 14);
            this.lblGoodsType.TabIndex = 3;
            this.lblGoodsType.Text = "物品类型：";
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(71, 155);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(36, 14);
            this.lblNumber.TabIndex = 4;
            this.lblNumber.Text = "数量：";
            // 
            // lblPieces
            // 
            this.lblPieces.Location = new System.Drawing.Point(71, 189);
            this.lblPieces.Name = "lblPieces";
            this.lblPieces.Size = new System.Drawing.Size(36, 14);
            this.lblPieces.TabIndex = 5;
            this.lblPieces.Text = "件数：";
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(11, 223);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(96, 14);
            this.lblRemark.TabIndex = 6;
            this.lblRemark.Text = "寄件人客户备注：";
            // 
            // lblTips
            // 
            this.lblTips.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTips.Appearance.ForeColor = System.Drawing.Color.FromArgb(214, 5, 5);
            this.lblTips.Location = new System.Drawing.Point(113, 255);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(325, 14);
            this.lblTips.TabIndex = 7;
            this.lblTips.Text = "温馨提示：该设置只针对电子面单手动单条录入界面有效";
            // 
            // cmbPayType
            // 
            this.cmbPayType.Enabled = false;
            this.cmbPayType.Location = new System.Drawing.Point(113, 16);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayType.Size = new System.Drawing.Size(419, 20);
            this.cmbPayType.TabIndex = 8;
            // 
            // cmbProductType
            // 
            this.cmbProductType.Enabled = false;
            this.cmbProductType.Location = new System.Drawing.Point(113, 50);
            this.cmbProductType.Name = "cmbProductType";
            this.cmbProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductType.Size = new System.Drawing.Size(419, 20);
            this.cmbProductType.TabIndex = 9;
            // 
            // cmbMonthCustomerCode
            // 
            this.cmbMonthCustomerCode.Enabled = false;
            this.cmbMonthCustomerCode.Location = new System.Drawing.Point(113, 84);
            this.cmbMonthCustomerCode.Name = "cmbMonthCustomerCode";
            this.cmbMonthCustomerCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonthCustomerCode.Size = new System.Drawing.Size(419, 20);
            this.cmbMonthCustomerCode.TabIndex = 10;
            // 
            // txtNumber
            // 
            this.txtNumber.Enabled = false;
            this.txtNumber.Location = new System.Drawing.Point(113, 152);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Properties.Mask.EditMask = "[1-9]{1,2}";
            this.txtNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtNumber.Size = new System.Drawing.Size(419, 20);
            this.txtNumber.TabIndex = 12;
            // 
            // txtPieces
            // 
            this.txtPieces.Enabled = false;
            this.txtPieces.Location = new System.Drawing.Point(113, 186);
            this.txtPieces.Name = "txtPieces";
            this.txtPieces.Properties.Mask.EditMask = "[1-9]{1,2}";
            this.txtPieces.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.txtPieces.Size = new System.Drawing.Size(419, 20);
            this.txtPieces.TabIndex = 13;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(113, 220);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(419, 20);
            this.txtRemark.TabIndex = 14;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(362, 297);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 37);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(457, 297);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 37);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtGoodsType
            // 
            this.txtGoodsType.Location = new System.Drawing.Point(113, 118);
            this.txtGoodsType.Name = "txtGoodsType";
            this.txtGoodsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGoodsType.Size = new System.Drawing.Size(419, 20);
            this.txtGoodsType.TabIndex = 11;
            // 
            // btnSyncServerData
            // 
            this.btnSyncServerData.Location = new System.Drawing.Point(220, 297);
            this.btnSyncServerData.Name = "btnSyncServerData";
            this.btnSyncServerData.Size = new System.Drawing.Size(126, 37);
            this.btnSyncServerData.TabIndex = 17;
            this.btnSyncServerData.Text = "同步服务器配置信息";
            this.btnSyncServerData.Click += new System.EventHandler(this.btnSyncServerData_Click);
            // 
            // UCSetDefaultInfoByAddBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSyncServerData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtPieces);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.cmbMonthCustomerCode);
            this.Controls.Add(this.cmbProductType);
            this.Controls.Add(this.cmbPayType);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblPieces);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.lblGoodsType);
            this.Controls.Add(this.lblMonthCustomer);
            this.Controls.Add(this.lblProductType);
            this.Controls.Add(this.lblPayType);
            this.Controls.Add(this.txtGoodsType);
            this.Name = "UCSetDefaultInfoByAddBill";
            this.Size = new System.Drawing.Size(552, 350);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonthCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPieces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPayType;
        private DevExpress.XtraEditors.LabelControl lblProductType;
        private DevExpress.XtraEditors.LabelControl lblMonthCustomer;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private DevExpress.XtraEditors.LabelControl lblPieces;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.LabelControl lblTips;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProductType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonthCustomerCode;
        private DevExpress.XtraEditors.TextEdit txtNumber;
        private DevExpress.XtraEditors.TextEdit txtPieces;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit txtGoodsType;
        private DevExpress.XtraEditors.SimpleButton btnSyncServerData;
    }
}
