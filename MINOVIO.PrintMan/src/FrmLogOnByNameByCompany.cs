using System;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 登录：网点、用户名、密码
    /// </summary>
    public partial class FrmLogOnByNameByCompany : BaseForm
    {
        public FrmLogOnByNameByCompany()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 登录：三项都要填；成功后设置当前用户，交给主窗体初始化
        /// </summary>
        private void btnLogOn_Click(object sender, EventArgs e)
        {
            if (!CheckInput(txtCompanyName, "请输入网点名称") || !CheckInput(txtUserName, "请输入用户名") || !CheckInput(txtPassword, "请输入密码"))
            {
                return;
            }
            var result = LogOnUtilities.LogOnByCompany(BillPrintHelper.DbHelper, txtCompanyName.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text);
            if (!result.Status)
            {
                lblMessage.Text = result.StatusMessage;
                txtPassword.Focus();
                txtPassword.SelectAll();
                return;
            }
            BaseSystemInfo.UserInfo = result.Data;
            BaseSystemInfo.UserIsLogOn = true;
            lblMessage.Text = result.StatusMessage;
            // 主窗体先设置系统（CheckMenu），再按设置初始化界面（InitForm）
            var mainForm = Owner as IBaseMainForm;
            if (mainForm != null)
            {
                mainForm.CheckMenu();
                mainForm.InitForm();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 检查必填项，空时提示并定位
        /// </summary>
        private bool CheckInput(TextBox textBox, string message)
        {
            if (!string.IsNullOrWhiteSpace(textBox.Text))
            {
                return true;
            }
            lblMessage.Text = message;
            textBox.Focus();
            return false;
        }

        /// <summary>
        /// 没有登录就关闭时，主窗体加载完后按它的方式关闭（退出程序）
        /// </summary>
        private void FrmLogOnByNameByCompany_FormClosed(object sender, FormClosedEventArgs e)
        {
            var mainForm = Owner;
            if (!BaseSystemInfo.UserIsLogOn && mainForm != null)
            {
                mainForm.BeginInvoke(new Action(mainForm.Close));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
