using System.Windows.Forms;
using MINOVIO.PrintMan.UserControl;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 识别百度地址（UCAddressByBaiDu：输入地址回车，选择提示的地点）
    /// </summary>
    public partial class FrmBaiduLocation : BaseForm
    {
        #region 控件
        private UCAddressByBaiDu ucAddressByBaiDu;
        #endregion

        public FrmBaiduLocation()
        {
            InitializeComponent();
        }

        #region 设计器代码
        private void InitializeComponent()
        {
            this.ucAddressByBaiDu = new UCAddressByBaiDu();
            this.SuspendLayout();
            this.ucAddressByBaiDu.Location = new System.Drawing.Point(12, 12);
            this.ucAddressByBaiDu.Name = "ucAddressByBaiDu";
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.ucAddressByBaiDu);
            this.Name = "FrmBaiduLocation";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "识别百度地址";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
