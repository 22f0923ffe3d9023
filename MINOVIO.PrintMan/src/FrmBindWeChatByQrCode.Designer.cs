namespace MINOVIO.PrintMan
{
    partial class FrmBindWeChatByQrCode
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
            this.components = new System.ComponentModel.Container();
            this.picQrCode = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timerMonitor = new System.Windows.Forms.Timer(this.components);
            this.btnBind = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picQrCode
            // 
            this.picQrCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.picQrCode.EditValue = "";
            this.picQrCode.Location = new System.Drawing.Point(0, 0);
            this.picQrCode.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.picQrCode.Name = "picQrCode";
            this.picQrCode.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picQrCode.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picQrCode.Properties.ZoomAccelerationFactor = 1D;
            this.picQrCode.Size = new System.Drawing.Size(490, 491);
            this.picQrCode.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Location = new System.Drawing.Point(52, 545);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(392, 36);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "扫描二维码，绑定微信接收通知";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(117, 501);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(252, 36);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "打开微信“扫一扫”";
            // 
            // timerMonitor
            // 
            this.timerMonitor.Interval = 2000;
            this.timerMonitor.Tick += new System.EventHandler(this.timerMonitor_Tick);
            // 
            // btnBind
            // 
            this.btnBind.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnBind.Location = new System.Drawing.Point(0, 621);
            this.btnBind.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.btnBind.Name = "btnBind";
            this.btnBind.Size = new System.Drawing.Size(490, 38);
            this.btnBind.TabIndex = 4;
            this.btnBind.Text = "重新绑定";
            this.btnBind.Click += new System.EventHandler(this.btnBind_Click);
            // 
            // FrmBindWeChatByQrCode
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 28F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 659);
            this.Controls.Add(this.btnBind);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.picQrCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBindWeChatByQrCode";
            this.ShowIcon = false;
            this.Text = "绑定微信";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmBindWeChatByQrCode_FormClosing);
            this.Load += new System.EventHandler(this.FrmBindWeChatByQrCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit picQrCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Timer timerMonitor;
        private DevExpress.XtraEditors.SimpleButton btnBind;
    }
}
