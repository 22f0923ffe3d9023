using System.Windows.Forms;
using MINOVIO.PrintMan.UserControl;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 下单默认值设置（UCSetDefaultInfoByAddBill；确定保存后 DialogResult 为 OK）
    /// </summary>
    public partial class FrmSetDefaultInfoByAddBill : BaseForm
    {
        #region 控件
        private UCSetDefaultInfoByAddBill ucSetDefaultInfoByAddBill;
        #endregion

        public FrmSetDefaultInfoByAddBill()
        {
            InitializeComponent();
        }

        #region 设计器代码
        private void InitializeComponent()
        {
            this.ucSetDefaultInfoByAddBill = new UCSetDefaultInfoByAddBill();
            this.SuspendLayout();
            this.ucSetDefaultInfoByAddBill.Dock = DockStyle.Fill;
            this.ucSetDefaultInfoByAddBill.Name = "ucSetDefaultInfoByAddBill";
            this.ClientSize = new System.Drawing.Size(552, 350);
            this.Controls.Add(this.ucSetDefaultInfoByAddBill);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetDefaultInfoByAddBill";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "下单默认值设置";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
