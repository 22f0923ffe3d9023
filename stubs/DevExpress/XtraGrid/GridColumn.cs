// 替身：DevExpress.XtraGrid.Columns（DevExpress 拿不到）：表格列，设置直接作用在对应的 DataGridViewColumn 上
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        private readonly Action _changed;
        private bool _showCaption = true;
        private DefaultBoolean _allowSort;
        private bool _allowEdit = true;

        internal OptionsColumn(Action changed)
        {
            _changed = changed;
        }

        public bool ShowCaption { get { return _showCaption; } set { _showCaption = value; _changed(); } }
        public DefaultBoolean AllowSort { get { return _allowSort; } set { _allowSort = value; _changed(); } }
        public bool AllowEdit { get { return _allowEdit; } set { _allowEdit = value; _changed(); } }
    }

    /// <summary>
    /// 列脚汇总设置（这里的表格没有列脚，只保存）
    /// </summary>
    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
    }

    /// <summary>
    /// 显示格式（格式类型保持 None，不做格式化）
    /// </summary>
    public class FormatInfo
    {
        public string FormatString { get; set; }
    }

    /// <summary>
    /// 表格列：字段名、标题、可见、顺序、宽度、固定位置
    /// </summary>
    public class GridColumn
    {
        private string _caption;
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;
        private FixedStyle _fixed;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(Apply);
        }

        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; }
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public string Caption { get { return _caption; } set { _caption = value; Apply(); } }
        public int Width { get { return _width; } set { _width = value; Apply(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Layout(); } }
        public FixedStyle Fixed { get { return _fixed; } set { _fixed = value; Layout(); } }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value; _visible = value >= 0; Layout(); }
        }

        /// <summary>
        /// 显示该列的 DataGridView 列（视图绑到表格后才有）
        /// </summary>
        internal DataGridViewColumn Column { get; set; }

        /// <summary>
        /// 按数据源生成的列的字段类型（bool 列显示为勾选框）
        /// </summary>
        internal Type DataType { get; set; }

        /// <summary>
        /// 列的顺序或可见性变化时，视图重排各列
        /// </summary>
        internal Action LayoutChanged { get; set; }

        internal void Apply()
        {
            if (Column == null)
            {
                return;
            }
            Column.HeaderText = OptionsColumn.ShowCaption ? (Caption ?? FieldName) : "";
            Column.Width = Width;
            Column.SortMode = OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            Column.ReadOnly = !OptionsColumn.AllowEdit;
        }

        private void Layout()
        {
            LayoutChanged?.Invoke();
        }
    }

    /// <summary>
    /// 列集合，可按字段名取列
    /// </summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly Action _changed;

        internal GridColumnCollection(Action changed)
        {
            _changed = changed;
        }

        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                Items.Add(column);
            }
            _changed();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            _changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _changed();
        }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Count }
}
