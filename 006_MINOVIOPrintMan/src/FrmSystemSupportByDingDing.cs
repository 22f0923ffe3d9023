using System.Drawing;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 钉钉群1：二维码图片与说明（原图缺，空白占位图）
    /// </summary>
    public partial class FrmSystemSupportByDingDing : BaseForm
    {
        public FrmSystemSupportByDingDing()
        {
            InitializeComponent();
        }

        #region 设计器代码
        private DevExpress.XtraEditors.PictureEdit picQrCode;
        private DevExpress.XtraEditors.LabelControl lblCaption;

        private void InitializeComponent()
        {
            this.picQrCode = new DevExpress.XtraEditors.PictureEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.picQrCode.SetBounds(12, 12, 258, 258);
            this.picQrCode.BackColor = Color.White;
            this.picQrCode.Image = new Bitmap(258, 258);
            this.lblCaption.SetBounds(12, 278, 258, 24);
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCaption.Text = "钉钉扫码加入技术支持群1";
            this.ClientSize = new Size(282, 312);
            this.Controls.AddRange(new Control[] { this.picQrCode, this.lblCaption });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmSystemSupportByDingDing";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "钉钉技术支持群1";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
