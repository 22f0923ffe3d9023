// 替身：DevExpress.XtraGrid（DevExpress 拿不到）：表格画在 System.Windows.Forms.DataGridView 上
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// 表格控件：显示其主视图的数据
    /// </summary>
    public class GridControl : DataGridView
    {
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// 表格列
    /// </summary>
    public class GridColumn
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// 表格视图
    /// </summary>
    public class GridView
    {
    }
}
