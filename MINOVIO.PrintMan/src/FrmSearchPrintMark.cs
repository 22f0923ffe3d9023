using System;
using System.Windows.Forms;
using DotNet.Utilities;
using MINOVIO.Order.SDK;
using MINOVIO.PrintMan.Utilities.Common;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 大头笔查询：按收件省、市、区县与地址取大头笔与集包（与录单界面相同的 OrderUtilities.GetPrintMark）
    /// </summary>
    public partial class FrmSearchPrintMark : BaseForm
    {
        public FrmSearchPrintMark()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (txtProvince.Text.Trim().Length == 0 || txtCity.Text.Trim().Length == 0)
            {
                DevMessageUtilities.ShowWarning("请输入收件省、市");
                return;
            }
            txtPrintMark.Text = string.Empty;
            txtJiBao.Text = string.Empty;
            var result = OrderUtilities.GetPrintMark(BaseSystemInfo.UserInfo, txtProvince.Text.Trim(), txtCity.Text.Trim(), txtDistrict.Text.Trim(), txtAddress.Text.Trim(), "", "", "", "");
            if (result != null && result.Data != null)
            {
                txtPrintMark.Text = result.Data.PrintMark;
                txtJiBao.Text = result.Data.JiBao;
            }
            else
            {
                DevMessageUtilities.ShowWarning(result == null ? "查询失败" : result.StatusMessage);
            }
        }

        #region 设计器代码
        private DevExpress.XtraEditors.TextEdit txtProvince;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtDistrict;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtPrintMark;
        private DevExpress.XtraEditors.TextEdit txtJiBao;
        private DevExpress.XtraEditors.SimpleButton btnSearch;

        private void InitializeComponent()
        {
            this.txtProvince = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtDistrict = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtPrintMark = new DevExpress.XtraEditors.TextEdit { ReadOnly = true };
            this.txtJiBao = new DevExpress.XtraEditors.TextEdit { ReadOnly = true };
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            var captions = new[] { "收件省份", "收件城市", "收件区县", "详细地址", "大头笔", "集包" };
            var editors = new Control[] { this.txtProvince, this.txtCity, this.txtDistrict, this.txtAddress, this.txtPrintMark, this.txtJiBao };
            for (int i = 0; i < editors.Length; i++)
            {
                int top = 12 + i * 34 + (i >= 4 ? 40 : 0);
                this.Controls.Add(new DevExpress.XtraEditors.LabelControl { Text = captions[i], Location = new System.Drawing.Point(12, top + 4), AutoSize = true });
                editors[i].SetBounds(90, top, 280, 24);
                this.Controls.Add(editors[i]);
            }
            this.btnSearch.SetBounds(90, 148, 100, 28);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.Controls.Add(this.btnSearch);
            this.AcceptButton = this.btnSearch;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Name = "FrmSearchPrintMark";
            this.Text = "大头笔查询";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
