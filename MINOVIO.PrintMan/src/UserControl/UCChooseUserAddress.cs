using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MINOVIO.PrintMan.Model;

namespace MINOVIO.PrintMan.UserControl
{
    /// <summary>
    /// 选择常用发件人或收件人：本地地址簿（PrintUserEntity）的列表，单击一行即选中它并以“确定”关闭所在窗体
    /// </summary>
    public class UCChooseUserAddress : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();
        private readonly string issendorreceive;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="issendorreceive">"1" 发件人，"0" 收件人</param>
        public UCChooseUserAddress(string issendorreceive)
        {
            this.issendorreceive = issendorreceive;
            gridControl.MainView = gridView;
            Controls.Add(gridControl);
            gridView.RowClick += gridView_RowClick;
            Load += UCChooseUserAddress_Load;
        }

        /// <summary>
        /// 选中的地址的主键（没有选时为空）
        /// </summary>
        public string ChooseId { get; private set; }

        private void UCChooseUserAddress_Load(object sender, EventArgs e)
        {
            var dbHelper = BillPrintHelper.DbHelper;
            gridControl.DataSource = dbHelper.Fill("SELECT Id, REALNAME AS 姓名, MOBILE AS 手机, TELEPHONE AS 电话, PROVINCE AS 省份, CITY AS 城市, COUNTY AS 区县, ADDRESS AS 详细地址, COMPANY AS 单位 FROM "
                + PrintUserEntity.TableName + " WHERE ISSENDORRECEIVE = " + dbHelper.GetParameter("Issendorreceive") + " ORDER BY ISDEFAULT DESC, Id DESC",
                new[] { dbHelper.MakeParameter("Issendorreceive", issendorreceive) });
            gridView.Columns["Id"].Visible = false;
            gridView.BestFitColumns();
        }

        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            object id = gridView.GetFocusedRowCellValue("Id");
            if (id != null && ParentForm != null)
            {
                ChooseId = id.ToString();
                ParentForm.DialogResult = DialogResult.OK;
            }
        }
    }
}
