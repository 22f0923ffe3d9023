// 替身：DevExpress.XtraGrid（DevExpress 拿不到）：表格画在 System.Windows.Forms.DataGridView 上，列、数据与事件由其主视图 GridView 管理
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// 表格控件：显示主视图的列与数据源的行
    /// </summary>
    public class GridControl : DataGridView
    {
        private object _dataSource;
        private BaseView _mainView;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null && value.GridControl != this)
                {
                    value.GridControl = this;
                }
            }
        }

        /// <summary>
        /// 数据源（DataTable 或对象列表）；主视图没有列时按数据源的字段生成列
        /// </summary>
        public new object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                (MainView as GridView)?.Bind(value);
                base.DataSource = value;
            }
        }
    }
}
