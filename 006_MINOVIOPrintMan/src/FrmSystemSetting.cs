using System.Windows.Forms;
using MINOVIO.PrintMan.UserControl;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 系统设置：打印设置（UCPrintSetting）、消息提醒（UCMessageRemind）
    /// </summary>
    public partial class FrmSystemSetting : BaseForm
    {
        #region 控件
        private TabControl tabSetting;
        private UCPrintSetting ucPrintSetting;
        private UCMessageRemind ucMessageRemind;
        #endregion

        public FrmSystemSetting()
        {
            InitializeComponent();
        }

        #region 设计器代码
        private void InitializeComponent()
        {
            this.tabSetting = new TabControl();
            this.ucPrintSetting = new UCPrintSetting();
            this.ucMessageRemind = new UCMessageRemind();
            var tpPrintSetting = new TabPage("打印设置");
            var tpMessageRemind = new TabPage("消息提醒");
            this.SuspendLayout();
            this.ucPrintSetting.Dock = DockStyle.Fill;
            this.ucPrintSetting.Name = "ucPrintSetting";
            tpPrintSetting.Controls.Add(this.ucPrintSetting);
            this.ucMessageRemind.Dock = DockStyle.Fill;
            this.ucMessageRemind.Name = "ucMessageRemind";
            tpMessageRemind.Controls.Add(this.ucMessageRemind);
            this.tabSetting.Dock = DockStyle.Fill;
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.TabPages.Add(tpPrintSetting);
            this.tabSetting.TabPages.Add(tpMessageRemind);
            this.ClientSize = new System.Drawing.Size(480, 390);
            this.Controls.Add(this.tabSetting);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSystemSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
