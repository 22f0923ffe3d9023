using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MINOVIO.PrintMan.Utilities.Common;
using ZXing;
using ZXing.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 条形码工具：输入文字生成 Code 128 条形码图片，可以保存成文件
    /// </summary>
    public partial class FrmBarCode : BaseForm
    {
        public FrmBarCode()
        {
            InitializeComponent();
        }

        private void btnBuild_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtContent.Text))
            {
                DevMessageUtilities.ShowWarning("请输入条形码内容");
                txtContent.Focus();
                return;
            }
            var writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Width = 360, Height = 120, Margin = 10 } };
            try
            {
                // 复制成 32 位图片：Mono 的图片框不画 ZXing 写出的 24 位图片
                picCode.Image = new System.Drawing.Bitmap(writer.Write(txtContent.Text.Trim()));
            }
            catch (ArgumentException)
            {
                // Code 128 只能编码 ASCII 字符（字母、数字、符号）
                DevMessageUtilities.ShowWarning("条形码只能包含字母、数字和符号");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (picCode.Image == null)
            {
                DevMessageUtilities.ShowWarning("请先生成条形码");
                return;
            }
            using (var dialog = new SaveFileDialog { Filter = "PNG 图片|*.png", FileName = "条形码.png" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    picCode.Image.Save(dialog.FileName, ImageFormat.Png);
                }
            }
        }

        #region 设计器代码
        private DevExpress.XtraEditors.TextEdit txtContent;
        private DevExpress.XtraEditors.SimpleButton btnBuild;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PictureEdit picCode;

        private void InitializeComponent()
        {
            this.txtContent = new DevExpress.XtraEditors.TextEdit();
            this.btnBuild = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.picCode = new DevExpress.XtraEditors.PictureEdit();
            this.SuspendLayout();
            this.txtContent.SetBounds(12, 12, 360, 24);
            this.btnBuild.SetBounds(12, 44, 100, 28);
            this.btnBuild.Text = "生成条形码";
            this.btnBuild.Click += new EventHandler(this.btnBuild_Click);
            this.btnSave.SetBounds(120, 44, 100, 28);
            this.btnSave.Text = "保存图片";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.picCode.SetBounds(12, 84, 360, 120);
            this.picCode.SizeMode = PictureBoxSizeMode.Zoom;
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.AddRange(new Control[] { this.txtContent, this.btnBuild, this.btnSave, this.picCode });
            this.Name = "FrmBarCode";
            this.Text = "条形码";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
