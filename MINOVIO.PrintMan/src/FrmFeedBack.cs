using System;
using System.Windows.Forms;
using DotNet.Utilities;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 意见反馈：反馈内容与联系方式交给用户中心
    /// </summary>
    public partial class FrmFeedBack : BaseForm
    {
        public FrmFeedBack()
        {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtContent.Text))
            {
                DevMessageUtilities.ShowWarning("请输入反馈内容");
                txtContent.Focus();
                return;
            }
            BaseResult result;
            try
            {
                string url = BaseSystemInfo.UserCenterHost + "/WebAPIV46/API/FeedBack/Add";
                string postData = "userInfo=" + Uri.EscapeDataString(BaseSystemInfo.UserInfo.Serialize()) + "&content=" + Uri.EscapeDataString(txtContent.Text.Trim()) + "&contact=" + Uri.EscapeDataString(txtContact.Text.Trim());
                result = JsonUtilities.FastFromJson<BaseResult>(HttpHelper.HttpPost(url, postData, 30));
            }
            catch (Exception ex)
            {
                LogUtilities.WriteException(ex);
                result = BaseResult.Fail("提交失败：" + ex.Message);
            }
            if (result.Status)
            {
                DevMessageUtilities.ShowTips(result.StatusMessage);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                DevMessageUtilities.ShowWarning(result.StatusMessage);
            }
        }

        #region 设计器代码
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;

        private void InitializeComponent()
        {
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "反馈内容", Location = new System.Drawing.Point(12, 12), AutoSize = true });
            this.txtContent.SetBounds(12, 34, 400, 150);
            this.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = "联系方式（手机、QQ 或邮箱）", Location = new System.Drawing.Point(12, 194), AutoSize = true });
            this.txtContact.SetBounds(12, 216, 400, 24);
            this.btnSubmit.SetBounds(312, 250, 100, 28);
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            this.ClientSize = new System.Drawing.Size(424, 290);
            this.Controls.AddRange(new Control[] { this.txtContent, this.txtContact, this.btnSubmit });
            this.Name = "FrmFeedBack";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "意见反馈";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
