using System.Data;
using DevExpress.XtraEditors;

namespace MINOVIO.PrintMan.Utilities.Common
{
    /// <summary>
    /// 表格下拉框（GridLookUpEdit）：绑定数据，按输入的文字筛选
    /// </summary>
    public static class GridLookUpEditHelper
    {
        /// <summary>
        /// 绑定下拉数据
        /// </summary>
        /// <param name="gridLookUpEdit">下拉框</param>
        /// <param name="dataTable">数据</param>
        /// <param name="valueMember">值列</param>
        /// <param name="displayMember">显示列</param>
        public static void GridLookUpEditInit(GridLookUpEdit gridLookUpEdit, DataTable dataTable, string valueMember, string displayMember)
        {
            gridLookUpEdit.Properties.DataSource = dataTable;
            gridLookUpEdit.Properties.ValueMember = valueMember;
            gridLookUpEdit.Properties.DisplayMember = displayMember;
        }

        /// <summary>
        /// 按下拉框的文字筛选下拉数据（两列里任一列包含该文字），并弹出下拉
        /// </summary>
        /// <param name="sender">下拉框</param>
        /// <param name="field1">第一列</param>
        /// <param name="field2">第二列</param>
        public static void FilterLookup(object sender, string field1, string field2)
        {
            var gridLookUpEdit = sender as GridLookUpEdit;
            var dataTable = gridLookUpEdit == null ? null : gridLookUpEdit.Properties.DataSource as DataTable;
            if (dataTable == null)
            {
                return;
            }
            // 筛选式里的文字：单引号成对，通配符与方括号括起来
            string text = gridLookUpEdit.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            dataTable.DefaultView.RowFilter = string.Format("[{0}] LIKE '%{2}%' OR [{1}] LIKE '%{2}%'", field1, field2, text);
            gridLookUpEdit.ShowPopup();
        }
    }
}
