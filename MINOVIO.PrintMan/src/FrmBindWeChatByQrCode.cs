/*
 * Shows a QR code that ties the signed-in user's Id to WeChat, then polls until the binding is
 * confirmed. Load starts the 2-second timer only if a bitmap was created. Each Tick increments the
 * shared requestCount; once WeChat is validated with an OpenId, it stops the timer, shows the
 * nickname and closes the form. The rebind button resets that counter and restarts polling. Any
 * close sets DialogResult to OK and stops the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using MINOVIO.PrintMan.Utilities.Common;
using MINOVIO.Order.Model;
using MINOVIO.Order.SDK;
namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 通过二维码绑定微信
    /// </summary>
    public partial class FrmBindWeChatByQrCode : BaseForm
    {
        /// <summary>
        /// 请求次数
        /// </summary>
        int requestCount = 0;
        public FrmBindWeChatByQrCode()
        {
            InitializeComponent();
        }

        private void FrmBindWeChatByQrCode_Load(object sender, EventArgs e)
        {
            // 二维码数据填充
            System.Drawing.Bitmap qrCodeBitmap = QrCodeHelper.CreateQRCode(string.Format("http://wechat-push.example/OAuth2/Authorize?userId={0}", DotNet.Utilities.BaseSystemInfo.UserInfo.Id), 4, 0);
            this.picQrCode.Image = qrCodeBitmap;
            if (qrCodeBitmap != null)
            {
                timerMonitor.Start();
            }
        }

        /// <summary>
        /// Ticks 1–4 (the first 8 s) do nothing, and ticks 5–15 each read the contact record once,
        /// which is 11 checks from about 10 s to 30 s. Tick 16 stops polling at about 32 s.
        /// </summary>
        private void timerMonitor_Tick(object sender, EventArgs e)
        {
            requestCount++;
            if (requestCount >= 5 && requestCount <= 15)
            {
                try
                {
                    BaseUserContactEntity userContact = UserContactUtilities.GetObject(BaseSystemInfo.UserInfo);
                    if (userContact != null && userContact.WeChatValiated == (int)Enum_UserContactWeChatValiated.Valiated && !string.IsNullOrEmpty(userContact.WeChatOpenId))
                    {
                        timerMonitor.Stop();
                        DevMessageUtilities.ShowTips("绑定成功，微信昵称：" + userContact.WeChat);
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    LogUtilities.WriteException(ex);
                    // A failed lookup ends polling for good; only the rebind button starts it
                    // again.
                    timerMonitor.Stop();
                }
            }
            else if (requestCount >= 16)
            {
                timerMonitor.Stop();
            }
        }

        private void btnBind_Click(object sender, EventArgs e)
        {
            timerMonitor.Stop();
            requestCount = 0;
            timerMonitor.Start();
        }
        //重写窗口关闭事件
        private void FrmBindWeChatByQrCode_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            timerMonitor.Enabled = false;
            timerMonitor.Stop();
        }
    }
}
