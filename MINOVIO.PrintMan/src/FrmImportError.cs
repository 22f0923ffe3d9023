using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan
{
    /// <summary>
    /// 没有取到电子面单单号的面单与原因
    /// </summary>
    public partial class FrmImportError : BaseForm
    {
        /// <summary>
        /// 错误（CustomerErrorEntity）
        /// </summary>
        public List<object> ErrorList { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmImportError()
        {
            Text = "获取单号失败的面单";
            Width = 800;
            Height = 400;
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 显示时把错误列在表格里
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Controls.Add(grid);
            grid.DataSource = (ErrorList ?? new List<object>()).OfType<CustomerErrorEntity>().ToList();
            string[] headers = { "结果", "账号", "原因", "订单号", "收件人" };
            for (int i = 0; i < grid.Columns.Count && i < headers.Length; i++)
            {
                grid.Columns[i].HeaderText = headers[i];
            }
        }
    }
}
