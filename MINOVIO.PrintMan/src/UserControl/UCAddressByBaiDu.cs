using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business;
using MINOVIO.Order.SDK;
using System;
using System.Windows.Forms;

namespace MINOVIO.PrintMan.UserControl
{
    public partial class UCAddressByBaiDu : XtraUserControl
    {
        /// <summary>
        /// Set false when Enter in the text box starts a search and moves focus to the grid. That
        /// Enter's key-up is then ignored there, and the next Enter picks the focused row.
        /// </summary>
        private bool canAcceptReturn;

        public UCAddressByBaiDu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void BindData(GridView gv, GridControl gc, string address)
        {
            //当前GridView的Columns.Clear()
            gv.Columns.Clear();
            // A single column bound to Province. BindData overwrites that field below with the
            // full display text.
            GridColumn column;    //创建新的列
            column = new GridColumn();
            column.FieldName = "Province";
            column.Caption = "详细地址";
            column.Width = 100;
            column.Visible = true;
            gv.Columns.Add(column);   //在GridView上添加列
            DotNet.Model.BaiduAddressTip addresstip = OrderUtilities.ShowAddressTip(address);
            if (addresstip.StatusCode == "OK" && addresstip.Data != null && addresstip.Data.Count > 0)
            {
                foreach (var addressItem in addresstip.Data)
                {
                    // For these four names, dropping "市" removes only the trailing character, e.g.
                    // "上海市" shows as "上海".
                    if (addressItem.Province == "重庆市" || addressItem.Province == "北京市" || addressItem.Province == "天津市" || addressItem.Province == "上海市")
                    {
                        addressItem.Province = addressItem.Province.Replace("市", "");
                    }
                    // Items with no province, city or address show just their name. Otherwise the
                    // parts are joined with "-", and empty parts still leave their hyphen, e.g.
                    // "上海-上海市--XX路-XX大厦".
                    if (string.IsNullOrEmpty(addressItem.Province) && string.IsNullOrEmpty(addressItem.City) && string.IsNullOrEmpty(addressItem.Address))
                    {
                        addressItem.Province = addressItem.Name;
                    }
                    else
                    {
                        addressItem.Province = addressItem.Province + "-" + addressItem.City + "-" + addressItem.District + "-" + addressItem.Address + "-" + addressItem.Name;
                    }
                }
                gc.DataSource = addresstip.Data;
                gc.Width = 300;
                gv.IndicatorWidth = 40;
                gv.BestFitColumns();
            }
        }

        /// <summary>
        /// 获取选择的地址
        /// </summary>
        private void GetSelectValue(bool closePopup = true)
        {
            // Appending "" turns a null cell value into an empty string.
            string address = gridViewAddress.GetFocusedRowCellValue("Province") + "";

            if (closePopup)
                txtAddress.ClosePopup();

            txtAddress.Text = address;
        }

        /// <summary>
        /// 模糊搜索
        /// </summary>
        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            txtAddress.ShowPopup();
            // A search runs only on Enter with at least two characters typed. Any other key keeps
            // focus in the text box.
            if (txtAddress.Text.Length >= 2 && e.KeyChar == (char)Keys.Return)
            {
                BindData(gridViewAddress, gridControlAddress, this.txtAddress.Text);
                gridViewAddress.Focus();
                canAcceptReturn = false;
            }
            else
            {
                this.ActiveControl = this.txtAddress;
                this.txtAddress.Focus();
            }
        }

        /// <summary>
        /// 选择地址
        /// </summary>
        private void gridViewAddress_RowClick(object sender, RowClickEventArgs e)
        {
            GetSelectValue();
        }

        private void gridControlAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (canAcceptReturn)
                {
                    GetSelectValue();
                }
                canAcceptReturn = true;
            }
        }

        private void popupContainerControl1_Leave_1(object sender, EventArgs e)
        {
            txtAddress.Focus();
        }
    }
}
