using System.Windows.Forms;
using DotNet.Utilities;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 关于软件：产品名称与版本
    /// </summary>
    public partial class FrmAboutThis : BaseForm
    {
        public FrmAboutThis()
        {
            InitializeComponent();
        }

        #region 设计器代码
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SimpleButton btnOk;

        private void InitializeComponent()
        {
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblProduct.SetBounds(20, 20, 320, 60);
            this.lblProduct.Text = BaseSystemInfo.SoftFullName + "\r\n版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            this.btnOk.SetBounds(130, 90, 100, 28);
            this.btnOk.Text = "确定";
            this.btnOk.DialogResult = DialogResult.OK;
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(360, 130);
            this.Controls.AddRange(new Control[] { this.lblProduct, this.btnOk });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAboutThis";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于软件";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
