using System.Drawing;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印专家手机端：二维码图片与说明（原图缺，空白占位图）
    /// </summary>
    public partial class FrmPrintManRec : BaseForm
    {
        public FrmPrintManRec()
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
            this.lblCaption.Text = "手机扫码下载打印专家APP";
            this.ClientSize = new Size(282, 312);
            this.Controls.AddRange(new Control[] { this.picQrCode, this.lblCaption });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmPrintManRec";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印专家APP";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
