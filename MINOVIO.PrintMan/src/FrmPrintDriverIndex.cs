using System;
using System.Windows.Forms;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 打印机驱动：每个按钮把驱动的键交给 ToolHelper.OpenBrowserUrl，由它换成下载网址（同 FrmIdCardDriverIndex）
    /// </summary>
    public partial class FrmPrintDriverIndex : BaseForm
    {
        public FrmPrintDriverIndex()
        {
            InitializeComponent();
        }

        private void btnDriver_Click(object sender, EventArgs e)
        {
            ToolHelper.OpenBrowserUrl((string)((Control)sender).Tag);
        }

        #region 设计器代码
        private void InitializeComponent()
        {
            this.SuspendLayout();
            var drivers = new[,] { { "汉印", "IdCardDrive_HanYin" }, { "启锐", "IdCardDrive_QiRui" }, { "快麦", "IdCardDrive_KuaiMai" }, { "航旺", "IdCardDrive_HangWang" }, { "得力", "IdCardDrive_DeLi" }, { "其他", "IdCardDrive_QiTa" } };
            for (int i = 0; i < drivers.GetLength(0); i++)
            {
                var button = new DevExpress.XtraEditors.SimpleButton { Text = drivers[i, 0], Tag = drivers[i, 1], Name = "btn" + drivers[i, 1].Substring(12) };
                button.SetBounds(20 + (i % 3) * 200, 20 + (i / 3) * 90, 180, 70);
                button.Click += new EventHandler(this.btnDriver_Click);
                this.Controls.Add(button);
            }
            this.ClientSize = new System.Drawing.Size(620, 200);
            this.MaximizeBox = false;
            this.Name = "FrmPrintDriverIndex";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印机驱动";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
