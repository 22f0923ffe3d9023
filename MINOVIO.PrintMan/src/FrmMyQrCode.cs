using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DotNet.Utilities;
using MINOVIO.PrintMan.Business;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 我的寄件码：当前用户的微信二维码（用户中心，BaseUserCardExpressManager.GetMyWeChatQrCode），可以另存
    /// </summary>
    public partial class FrmMyQrCode : BaseForm
    {
        /// <summary>
        /// 二维码图片文件
        /// </summary>
        private string qrCodeFile;

        public FrmMyQrCode()
        {
            InitializeComponent();
        }

        private void FrmMyQrCode_Load(object sender, EventArgs e)
        {
            var result = BaseUserCardExpressManager.GetMyWeChatQrCode(BaseSystemInfo.UserInfo.Code);
            lblMessage.Text = result.StatusMessage;
            if (result.Status)
            {
                qrCodeFile = result.ResultValue;
                // 读成字节再建图片：Image.FromFile 把路径原样交给 GDI+，Mono 下不认反斜杠
                picQrCode.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(qrCodeFile)));
                lblMessage.Text = "微信扫一扫，给" + BaseSystemInfo.UserInfo.RealName + "寄件";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(qrCodeFile))
            {
                DevMessageUtilities.ShowWarning(lblMessage.Text);
                return;
            }
            using (var dialog = new SaveFileDialog { Filter = "JPEG 图片|*.jpeg", FileName = Path.GetFileName(qrCodeFile) })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    File.Copy(qrCodeFile, dialog.FileName, true);
                }
            }
        }

        #region 设计器代码
        private DevExpress.XtraEditors.PictureEdit picQrCode;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton btnSave;

        private void InitializeComponent()
        {
            this.picQrCode = new DevExpress.XtraEditors.PictureEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.picQrCode.SetBounds(12, 12, 300, 300);
            this.picQrCode.SizeMode = PictureBoxSizeMode.Zoom;
            this.lblMessage.SetBounds(12, 320, 300, 24);
            this.btnSave.SetBounds(112, 350, 100, 28);
            this.btnSave.Text = "保存图片";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.ClientSize = new Size(324, 390);
            this.Controls.AddRange(new Control[] { this.picQrCode, this.lblMessage, this.btnSave });
            this.Name = "FrmMyQrCode";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "我的寄件码";
            this.Load += new EventHandler(this.FrmMyQrCode_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
