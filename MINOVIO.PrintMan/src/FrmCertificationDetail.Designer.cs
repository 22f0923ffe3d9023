namespace MINOVIO.PrintMan
{
    partial class FrmCertificationDetail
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSecondIT = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSignDepartment = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtExpiredTime = new DevExpress.XtraEditors.TextEdit();
            this.grpMainIT = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIdCard = new DevExpress.XtraEditors.TextEdit();
            this.lblManager = new System.Windows.Forms.Label();
            this.txtNation = new DevExpress.XtraEditors.TextEdit();
            this.lblManagerQQ = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblManagerMobile = new System.Windows.Forms.Label();
            this.txtHomeAddress = new DevExpress.XtraEditors.TextEdit();
            this.radioWomen = new System.Windows.Forms.RadioButton();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.lblQQGroup = new System.Windows.Forms.Label();
            this.radioMen = new System.Windows.Forms.RadioButton();
            this.txtRealName = new DevExpress.XtraEditors.TextEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCertification = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btnCertificationCard = new DevExpress.XtraEditors.SimpleButton();
            this.grpSecondIT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSignDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpiredTime.Properties)).BeginInit();
            this.grpMainIT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSecondIT
            // 
            this.grpSecondIT.Controls.Add(this.label4);
            this.grpSecondIT.Controls.Add(this.txtSignDepartment);
            this.grpSecondIT.Controls.Add(this.label13);
            this.grpSecondIT.Controls.Add(this.txtExpiredTime);
            this.grpSecondIT.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSecondIT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSecondIT.ForeColor = System.Drawing.Color.Black;
            this.grpSecondIT.Location = new System.Drawing.Point(0, 169);
            this.grpSecondIT.Name = "grpSecondIT";
            this.grpSecondIT.Size = new System.Drawing.Size(579, 51);
            this.grpSecondIT.TabIndex = 1;
            this.grpSecondIT.TabStop = false;
            this.grpSecondIT.Text = "身份证反面";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(17, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "签发机关：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSignDepartment
            // 
            this.txtSignDepartment.Location = new System.Drawing.Point(129, 24);
            this.txtSignDepartment.Name = "txtSignDepartment";
            this.txtSignDepartment.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSignDepartment.Properties.Appearance.Options.UseBackColor = true;
            this.txtSignDepartment.Properties.ReadOnly = true;
            this.txtSignDepartment.Size = new System.Drawing.Size(158, 20);
            this.txtSignDepartment.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(295, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 18);
            this.label13.TabIndex = 2;
            this.label13.Text = "身份证有效期：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExpiredTime
            // 
            this.txtExpiredTime.Location = new System.Drawing.Point(401, 22);
            this.txtExpiredTime.Name = "txtExpiredTime";
            this.txtExpiredTime.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtExpiredTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtExpiredTime.Properties.ReadOnly = true;
            this.txtExpiredTime.Size = new System.Drawing.Size(158, 20);
            this.txtExpiredTime.TabIndex = 3;
            // 
            // grpMainIT
            // 
            this.grpMainIT.Controls.Add(this.label1);
            this.grpMainIT.Controls.Add(this.txtIdCard);
            this.grpMainIT.Controls.Add(this.lblManager);
            this.grpMainIT.Controls.Add(this.txtNation);
            this.grpMainIT.Controls.Add(this.lblManagerQQ);
            this.grpMainIT.Controls.Add(this.lblGender);
            this.grpMainIT.Controls.Add(this.lblManagerMobile);
            this.grpMainIT.Controls.Add(this.txtHomeAddress);
            this.grpMainIT.Controls.Add(this.radioWomen);
            this.grpMainIT.Controls.Add(this.txtMobile);
            this.grpMainIT.Controls.Add(this.lblQQGroup);
            this.grpMainIT.Controls.Add(this.radioMen);
            this.grpMainIT.Controls.Add(this.txtRealName);
            this.grpMainIT.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMainIT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMainIT.ForeColor = System.Drawing.Color.Black;
            this.grpMainIT.Location = new System.Drawing.Point(0, 0);
            this.grpMainIT.Name = "grpMainIT";
            this.grpMainIT.Size = new System.Drawing.Size(579, 169);
            this.grpMainIT.TabIndex = 0;
            this.grpMainIT.TabStop = false;
            this.grpMainIT.Text = "身份证正面";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 18);
            this.label1.TabIndex = 9;
            this.label1.Text = "身份证号码：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdCard
            // 
            this.txtIdCard.Location = new System.Drawing.Point(129, 110);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdCard.Properties.Appearance.Options.UseBackColor = true;
            this.txtIdCard.Properties.ReadOnly = true;
            this.txtIdCard.Size = new System.Drawing.Size(430, 20);
            this.txtIdCard.TabIndex = 10;
            // 
            // lblManager
            // 
            this.lblManager.Location = new System.Drawing.Point(14, 28);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(108, 18);
            this.lblManager.TabIndex = 0;
            this.lblManager.Text = "真实姓名：";
            this.lblManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNation
            // 
            this.txtNation.Location = new System.Drawing.Point(129, 55);
            this.txtNation.Name = "txtNation";
            this.txtNation.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNation.Properties.Appearance.Options.UseBackColor = true;
            this.txtNation.Properties.Mask.PlaceHolder = '阿';
            this.txtNation.Properties.ReadOnly = true;
            this.txtNation.Size = new System.Drawing.Size(158, 20);
            this.txtNation.TabIndex = 6;
            // 
            // lblManagerQQ
            // 
            this.lblManagerQQ.Location = new System.Drawing.Point(32, 57);
            this.lblManagerQQ.Name = "lblManagerQQ";
            this.lblManagerQQ.Size = new System.Drawing.Size(90, 18);
            this.lblManagerQQ.TabIndex = 5;
            this.lblManagerQQ.Text = "民族：";
            this.lblManagerQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(313, 27);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(90, 18);
            this.lblGender.TabIndex = 2;
            this.lblGender.Text = "性别：";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblManagerMobile
            // 
            this.lblManagerMobile.Location = new System.Drawing.Point(11, 140);
            this.lblManagerMobile.Name = "lblManagerMobile";
            this.lblManagerMobile.Size = new System.Drawing.Size(111, 18);
            this.lblManagerMobile.TabIndex = 11;
            this.lblManagerMobile.Text = "手机：";
            this.lblManagerMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHomeAddress
            // 
            this.txtHomeAddress.Location = new System.Drawing.Point(129, 83);
            this.txtHomeAddress.Name = "txtHomeAddress";
            this.txtHomeAddress.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHomeAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtHomeAddress.Properties.ReadOnly = true;
            this.txtHomeAddress.Size = new System.Drawing.Size(430, 20);
            this.txtHomeAddress.TabIndex = 8;
            // 
            // radioWomen
            // 
            this.radioWomen.AutoSize = true;
            this.radioWomen.Enabled = false;
            this.radioWomen.Location = new System.Drawing.Point(446, 27);
            this.radioWomen.Name = "radioWomen";
            this.radioWomen.Size = new System.Drawing.Size(38, 21);
            this.radioWomen.TabIndex = 4;
            this.radioWomen.Text = "女";
            this.radioWomen.UseVisualStyleBackColor = true;
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(129, 137);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.Properties.Mask.EditMask = @"\d{11}";
            this.txtMobile.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMobile.Properties.ReadOnly = true;
            this.txtMobile.Size = new System.Drawing.Size(430, 20);
            this.txtMobile.TabIndex = 12;
            // 
            // lblQQGroup
            // 
            this.lblQQGroup.Location = new System.Drawing.Point(11, 83);
            this.lblQQGroup.Name = "lblQQGroup";
            this.lblQQGroup.Size = new System.Drawing.Size(111, 18);
            this.lblQQGroup.TabIndex = 7;
            this.lblQQGroup.Text = "户籍地址：";
            this.lblQQGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radioMen
            // 
            this.radioMen.AutoSize = true;
            this.radioMen.Checked = true;
            this.radioMen.Enabled = false;
            this.radioMen.Location = new System.Drawing.Point(406, 27);
            this.radioMen.Name = "radioMen";
            this.radioMen.Size = new System.Drawing.Size(38, 21);
            this.radioMen.TabIndex = 3;
            this.radioMen.TabStop = true;
            this.radioMen.Text = "男";
            this.radioMen.UseVisualStyleBackColor = true;
            // 
            // txtRealName
            // 
            this.txtRealName.Location = new System.Drawing.Point(129, 28);
            this.txtRealName.Name = "txtRealName";
            this.txtRealName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRealName.Properties.Appearance.Options.UseBackColor = true;
            this.txtRealName.Properties.ReadOnly = true;
            this.txtRealName.Size = new System.Drawing.Size(158, 20);
            this.txtRealName.TabIndex = 1;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(477, 233);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(82, 25);
            this.btnConfirm.TabIndex = 2;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnCertification
            // 
            this.btnCertification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCertification.Location = new System.Drawing.Point(389, 233);
            this.btnCertification.Name = "btnCertification";
            this.btnCertification.Size = new System.Drawing.Size(82, 25);
            this.btnCertification.TabIndex = 3;
            this.btnCertification.Text = "去实名";
            this.btnCertification.Click += new System.EventHandler(this.btnCertification_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.Location = new System.Drawing.Point(205, 233);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(82, 25);
            this.btnCopy.TabIndex = 4;
            this.btnCopy.Text = "复制";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnCertificationCard
            // 
            this.btnCertificationCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCertificationCard.Location = new System.Drawing.Point(298, 233);
            this.btnCertificationCard.Name = "btnCertificationCard";
            this.btnCertificationCard.Size = new System.Drawing.Size(82, 25);
            this.btnCertificationCard.TabIndex = 5;
            this.btnCertificationCard.Text = "我的实名卡";
            this.btnCertificationCard.Click += new System.EventHandler(this.btnCertificationCard_Click);
            // 
            // FrmCertificationDetail
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 270);
            this.Controls.Add(this.btnCertificationCard);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnCertification);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.grpSecondIT);
            this.Controls.Add(this.grpMainIT);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCertificationDetail";
            this.Text = "实名认证详情页";
            this.Load += new System.EventHandler(this.FrmCertificationDetail_Load);
            this.grpSecondIT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSignDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpiredTime.Properties)).EndInit();
            this.grpMainIT.ResumeLayout(false);
            this.grpMainIT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomeAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRealName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.GroupBox grpSecondIT;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtSignDepartment;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtExpiredTime;
        private System.Windows.Forms.GroupBox grpMainIT;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtIdCard;
        private System.Windows.Forms.Label lblManager;
        private DevExpress.XtraEditors.TextEdit txtNation;
        private System.Windows.Forms.Label lblManagerQQ;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Label lblManagerMobile;
        private DevExpress.XtraEditors.TextEdit txtHomeAddress;
        private System.Windows.Forms.RadioButton radioWomen;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private System.Windows.Forms.Label lblQQGroup;
        private System.Windows.Forms.RadioButton radioMen;
        private DevExpress.XtraEditors.TextEdit txtRealName;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCertification;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.SimpleButton btnCertificationCard;
    }
}
