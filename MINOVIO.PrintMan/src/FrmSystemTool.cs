using System;
using System.Windows.Forms;
using DotNet.ScreenShot;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 系统工具箱：计算器、截图（ToolHelper）
    /// </summary>
    public partial class FrmSystemTool : BaseForm
    {
        public FrmSystemTool()
        {
            InitializeComponent();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            ToolHelper.OpenCalculator(null);
        }

        /// <summary>
        /// 截图放到剪贴板（同功能区的截图与 Alt+Q）
        /// </summary>
        private void btnScreenShot_Click(object sender, EventArgs e)
        {
            var frmCaptureImage = new CaptureImageTool();
            if (frmCaptureImage.ShowDialog() == DialogResult.OK)
            {
                ToolHelper.Clip(frmCaptureImage.Image);
            }
            frmCaptureImage.Dispose();
        }

        #region 设计器代码
        private DevExpress.XtraEditors.SimpleButton btnCalc;
        private DevExpress.XtraEditors.SimpleButton btnScreenShot;

        private void InitializeComponent()
        {
            this.btnCalc = new DevExpress.XtraEditors.SimpleButton();
            this.btnScreenShot = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.btnCalc.SetBounds(20, 20, 120, 60);
            this.btnCalc.Text = "计算器";
            this.btnCalc.Click += new EventHandler(this.btnCalc_Click);
            this.btnScreenShot.SetBounds(160, 20, 120, 60);
            this.btnScreenShot.Text = "截图";
            this.btnScreenShot.Click += new EventHandler(this.btnScreenShot_Click);
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.AddRange(new Control[] { this.btnCalc, this.btnScreenShot });
            this.Name = "FrmSystemTool";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统工具箱";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
