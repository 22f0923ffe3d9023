using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 二维码工具：输入文字生成二维码图片，可以保存成文件
    /// </summary>
    public partial class FrmQRCode : BaseForm
    {
        public FrmQRCode()
        {
            InitializeComponent();
        }

        private void btnBuild_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtContent.Text))
            {
                DevMessageUtilities.ShowWarning("请输入二维码内容");
                txtContent.Focus();
                return;
            }
            picCode.Image = QrCodeHelper.CreateQRCode(txtContent.Text, 8, 1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (picCode.Image == null)
            {
                DevMessageUtilities.ShowWarning("请先生成二维码");
                return;
            }
            using (var dialog = new SaveFileDialog { Filter = "PNG 图片|*.png", FileName = "二维码.png" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    picCode.Image.Save(dialog.FileName, ImageFormat.Png);
                }
            }
        }

        #region 设计器代码
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.SimpleButton btnBuild;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PictureEdit picCode;

        private void InitializeComponent()
        {
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnBuild = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.picCode = new DevExpress.XtraEditors.PictureEdit();
            this.SuspendLayout();
            this.txtContent.SetBounds(12, 12, 360, 80);
            this.btnBuild.SetBounds(12, 100, 100, 28);
            this.btnBuild.Text = "生成二维码";
            this.btnBuild.Click += new EventHandler(this.btnBuild_Click);
            this.btnSave.SetBounds(120, 100, 100, 28);
            this.btnSave.Text = "保存图片";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.picCode.SetBounds(12, 140, 360, 360);
            this.picCode.SizeMode = PictureBoxSizeMode.Zoom;
            this.ClientSize = new System.Drawing.Size(400, 520);
            this.Controls.AddRange(new Control[] { this.txtContent, this.btnBuild, this.btnSave, this.picCode });
            this.Name = "FrmQRCode";
            this.Text = "二维码";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
