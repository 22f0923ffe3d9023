using System;
using System.Windows.Forms;
using DotNet.Utilities;
using MINOVIO.PrintMan.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 个人中心：当前用户、联系方式与所在网点的资料
    /// </summary>
    public partial class FrmMyInfoCenter : BaseForm
    {
        public FrmMyInfoCenter()
        {
            InitializeComponent();
        }

        private void FrmMyInfoCenter_Load(object sender, EventArgs e)
        {
            var userInfo = BaseSystemInfo.UserInfo;
            var contact = Config.CurrentUserContact;
            var organize = Config.CurrentOrganize;
            lblInfo.Text = string.Join(Environment.NewLine, new[]
            {
                "编号：" + userInfo.Code,
                "用户名：" + userInfo.UserName,
                "姓名：" + userInfo.RealName,
                "网点：" + userInfo.CompanyName + (string.IsNullOrEmpty(userInfo.CompanyCode) ? "" : "（" + userInfo.CompanyCode + "）"),
                "手机：" + (contact == null ? "" : contact.Mobile),
                "微信：" + (contact == null ? "" : contact.WeChat),
                "网点地址：" + (organize == null ? "" : organize.Address),
                "对外电话：" + (organize == null ? "" : organize.OuterPhone)
            });
        }

        #region 设计器代码
        private DevExpress.XtraEditors.LabelControl lblInfo;

        private void InitializeComponent()
        {
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.lblInfo.SetBounds(16, 16, 380, 200);
            this.ClientSize = new System.Drawing.Size(410, 230);
            this.Controls.Add(this.lblInfo);
            this.Name = "FrmMyInfoCenter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "个人中心";
            this.Load += new EventHandler(this.FrmMyInfoCenter_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
