namespace MINOVIO.PrintMan
{
    partial class FrmColorQrCode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmColorQrCode));
            this.picQrCode = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picQrCode
            // 
            this.picQrCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picQrCode.EditValue = resources.GetObject("picQrCode.EditValue");
            this.picQrCode.Location = new System.Drawing.Point(0, 0);
            this.picQrCode.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.picQrCode.Name = "picQrCode";
            this.picQrCode.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picQrCode.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picQrCode.Properties.ZoomAccelerationFactor = 1D;
            this.picQrCode.Size = new System.Drawing.Size(576, 536);
            this.picQrCode.TabIndex = 0;
            // 
            // FrmColorQrCode
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 28F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 536);
            this.Controls.Add(this.picQrCode);
            this.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmColorQrCode";
            this.ShowIcon = false;
            this.Text = "彩色二维码";
            this.Load += new System.EventHandler(this.FrmColorQrCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit picQrCode;

    }
}
