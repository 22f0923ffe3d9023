using System.Drawing;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 钉钉群1：二维码图片与说明（原图缺，空白占位图）；钉钉群2、3 与打印专家手机端只换标题与说明
    /// </summary>
    public partial class FrmSystemSupportByDingDing : BaseForm
    {
        public FrmSystemSupportByDingDing()
            : this("钉钉技术支持群1", "钉钉扫码加入技术支持群1")
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="caption">图片下的说明</param>
        protected FrmSystemSupportByDingDing(string title, string caption)
        {
            InitializeComponent();
            this.Text = title;
            this.lblCaption.Text = caption;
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
            this.ClientSize = new Size(282, 312);
            this.Controls.AddRange(new Control[] { this.picQrCode, this.lblCaption });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = GetType().Name;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
